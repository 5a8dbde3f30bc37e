/*
 * Wraps a single ulong in a packed struct, set by the constructor.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Pack = 1)]
internal struct ULongValue
{
    public ulong Value;

    public ULongValue(ulong value) => Value = value;
}
