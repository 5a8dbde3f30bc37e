/*
 * Lays out header fields in declaration order with Pack = 1: a 4-byte reserved block, a 32-bit
 * header word, 64-bit offsets and index length, start and end ticks, channel count, version and
 * flags.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Pack = 1)]
internal struct FileHeader
{
    public ReservedBlock Reserved;
    uint headerWord;
    public ulong DataOffset;
    public ulong IndexOffset, MetadataOffset, IndexLength;
    public long StartTicks, EndTicks;
    public int ChannelCount;
    public short Version;
    public ushort Flags;

    public bool IsCompressed { get; set; }

    public int SampleCount { get; }

    public bool IsEncrypted { get; set; }

    public string Comment { get; set; }

    /// <summary>
    /// Size = 4 reserves four bytes, although only the one-byte Marker is declared.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 4), System.Runtime.CompilerServices.UnsafeValueType]
    public struct ReservedBlock
    {
        public byte Marker;
    }
}
