/*
 * Five packed bytes: a flag byte whose bit 7 is IsPresent and whose low seven bits are Level (also
 * reported as Size), followed by an int.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Pack = 1)] // size = sizeof(int) + 1 = 5
internal partial struct ByteIntValue : IValueHolder<int>, IValueHolder<double>, IDirectMarker
{
    byte rawByte;
    public int Amount;

    public int Size => Level;

    public bool IsPresent
    {
        get => (rawByte & 0x80) != 0;
        set => rawByte = (byte)(value ? (rawByte | 0x80) : (rawByte & 0x7F));
    }

    public byte Level
    {
        get => (byte)(rawByte & 0x7F);
        // The setter keeps bit 7 as it was, so setting Level to 200 (0xC8) stores 72.
        set => rawByte = (byte)((rawByte & 0x80) | (value & 0x7F));
    }
}
