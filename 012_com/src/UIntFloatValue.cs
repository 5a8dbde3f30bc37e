/*
 * Eight packed bytes: a 32-bit Amount returned as Offset and a float Delta returned as Value.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Pack = 1)]
internal struct UIntFloatValue : IValueHolder<float>, IOffsetted
{
    public const uint MaxValue = 0xffffffff;

    public uint Amount;

    public float Delta;

    public uint Offset => Amount;

    public float Value => Delta;
}
