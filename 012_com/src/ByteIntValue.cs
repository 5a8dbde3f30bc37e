using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Pack = 1)] // size = sizeof(int) + 1 = 5
internal partial struct ByteIntValue : IValueHolder<int>, IValueHolder<double>, IDirectMarker
{
    /// <summary>
    /// One byte packs Level and IsPresent; Amount follows unaligned.
    /// </summary>
    byte rawByte;
    public int Amount;

    /// <summary>
    /// The record size comes from Level.
    /// </summary>
    public int Size => Level;

    public bool IsPresent { get; set; }

    public byte Level { get; set; }
}
