/*
 * A raw 32-bit word, an Amount returned as Offset, an int Delta and an IsVisible flag; MaxValue is
 * 2^31 - 1.
 */
using System.Runtime;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Pack = 1)]
internal partial struct UIntIntValue : IValueHolder<int>, IValueHolder<double>, IOffsetted
{
    public const uint MaxValue = 0x7fffffff;

    private uint raw;

    public uint Amount { get; set; }

    public int Delta;

    public uint Offset => Amount;

    public bool IsVisible { get; set; }
}
