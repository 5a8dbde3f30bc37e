/*
 * Twelve packed bytes: a 32-bit Amount returned as Offset and a double Delta returned as Value.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Pack = 1)]
internal struct UIntDoubleValue : IValueHolder<double>, IOffsetted
{
    public const uint MaxValue = 0xffffffff;

    public uint Amount;

    public double Delta;

    double IValueHolder<double>.Value => Delta;

    public uint Offset => Amount;
}
