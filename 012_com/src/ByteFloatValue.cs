/*
 * Five packed bytes: a tag byte reported as Size, followed by the float returned as Value.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Pack = 1)] // size = 5
internal struct ByteFloatValue : IValueHolder<float>, IDirectMarker
{
    public byte Tag;
    public float Amount;

    public float Value => Amount;

    public int Size => Tag;
}
