/*
 * Selects the disabled, master or slave role, numbered 0, 1 and 2.
 */
using System.Reflection;

namespace qualelia
{
    [Obfuscation]
    public enum FlexMirrorMode
    {
        Disabled,
        Master,
        Slave
    }
}
