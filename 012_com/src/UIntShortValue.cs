/*
 * A raw 32-bit word, an Amount returned as Offset, a short Delta and an IsVisible flag; MaxValue
 * is 2^31 - 1.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Pack = 1)]
internal partial struct UIntShortValue : IValueHolder<float>, IValueHolder<short>, IOffsetted
{
    public const uint MaxValue = 0x7fffffff;

    private uint raw;

    public uint Offset => Amount;

    public uint Amount { get; set; }

    public short Delta;

    public bool IsVisible { get; set; }
}
