/*
 * Packed record around an unmanaged T. GetRecordSize counts sizeof(T) plus 3 bytes and
 * GetHeaderSize counts sizeof(T) plus 1, so T = double gives 11 and 9. IsActive holds only when
 * Status is 1.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Pack = 1)] // size = sizeof(T) + 3
internal struct PackedRecord<T> : IPackedRecord where T : unmanaged
{
    byte rawFlags;

    public int ModeCode => Mode;

    public static unsafe int GetRecordSize() => sizeof(T) + 3;

    public byte Status { get; set; }

    public T Value;
    public ushort Index;

    public static unsafe int GetHeaderSize() => sizeof(T) + 1;

    public int ValueLength { get; }

    public byte Mode { get; set; }

    public int Stride { get; }

    public bool IsActive => Status == 1;
}
