/// <summary>
/// Shares an ArchiveReader, a TokenCollection and a DataModel with derived classes in this assembly
/// only.
/// </summary>
internal abstract class ModuleBase
{
    private protected readonly ArchiveReader header;

    private protected TokenCollection Info { get; }

    private protected DataModel Data { get; }
}
