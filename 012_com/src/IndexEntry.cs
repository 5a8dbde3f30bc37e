/*
 * Sixteen packed bytes: a 64-bit timestamp, a 32-bit index, and a 32-bit word that Format reads
 * and writes as a BaseKind.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Pack = 1)]
internal struct IndexEntry
{
    public ulong Timestamp;
    public uint Index;
    uint reserved;

    public ProtocolDefinitions.BaseKind Format { get => (ProtocolDefinitions.BaseKind)reserved; set => reserved = (uint)value; }
}
