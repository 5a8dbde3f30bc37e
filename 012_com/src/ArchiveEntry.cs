/// <summary>
/// Describes one entry of an archive by its name, byte offset and byte size, linked to its owning
/// reader.
/// </summary>
public sealed class ArchiveEntry
{
    private readonly string name;
    private readonly ulong offset;
    private readonly ulong size;
    private readonly ArchiveReader archive;

    public ulong Size
    {
        get { return size; }
    }

    public ulong Offset
    {
        get { return offset; }
    }

    public string Name
    {
        get { return name; }
    }
}
