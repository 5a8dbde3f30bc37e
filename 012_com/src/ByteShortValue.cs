/*
 * Three packed bytes: a tag byte reported as Size, followed by a short returned as the short Value
 * and, widened, as the float Value.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Pack = 1)] // size = sizeof(short) + 1 = 3
internal struct ByteShortValue : IValueHolder<float>, IValueHolder<short>, IDirectMarker
{
    public byte Tag;
    public short Delta;

    public int Size => Tag;

    short IValueHolder<short>.Value => Delta;

    float IValueHolder<float>.Value => Delta;
}
