/*
 * A raw 32-bit word plus an Amount returned as Offset and two flags; MaxValue is 2^30 - 1.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Pack = 1)]
internal partial struct UIntBoolValue : IValueHolder<bool>, IValueHolder<float>, IOffsetted
{
    public const uint MaxValue = 0x3fffffff;

    private uint raw;

    public uint Amount { get; set; }

    public bool IsEnabled { get; set; }

    public bool IsVisible { get; set; }

    public uint Offset => Amount;
}
