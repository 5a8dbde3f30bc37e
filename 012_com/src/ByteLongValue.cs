/*
 * Nine packed bytes: a tag byte reported as Size, followed by a long returned through the explicit
 * long Value.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Pack = 1)] // size = sizeof(long) + 1 = 9
internal partial struct ByteLongValue : IValueHolder<double>, IValueHolder<long>, IDirectMarker
{
    public byte Tag;
    public long Delta;

    public int Size => Tag;

    long IValueHolder<long>.Value => Delta;

}
