/*
 * Nine packed bytes: a tag byte, reported as Size, followed by the double returned as Value.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Pack = 1)] // size = sizeof(double) + 1 = 9
internal struct ByteDoubleValue : IValueHolder<double>, IDirectMarker
{
    public byte Tag;
    public double Amount;

    public int Size => Tag;

    public double Value => Amount;
}
