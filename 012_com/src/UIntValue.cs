/*
 * Wraps a single uint in a packed struct, set by the constructor.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Pack = 1)]
internal struct UIntValue
{
    public uint Value;

    public UIntValue(uint value) => Value = value;
}
