/*
 * Seven packed bytes; IsFlagged is true for any nonzero flag byte.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Pack = 1)]
internal struct FlaggedHeader
{
    public ushort Width;
    public int Offset;
    byte flag;

    public bool IsFlagged => flag != 0;
}
