using beldaLor.Domain.Entities;

namespace beldaLor.Application.GraphQL.Tiles;

/// <summary>
/// Table tile input. Each download format is enabled by its own flag.
/// </summary>
public class TableTileRequest : TileRequest
{
    /// <summary>
    /// Row cap as a plain int, with no bounds checked in this type.
    /// </summary>
    public int RowLimit { get; }
    public bool DownloadableHdq { get; }
    public bool DownloadableDat { get; }
    public bool UniformFont { get; }
    public CheckboxPosition CheckboxPosition { get; }
    public bool DownloadablePdf { get; }
    public bool DirectPrint { get; }
}

public sealed class TableTileRequestInputObjectType : TileRequestInputObjectType<TableTileRequest>
{
    public TableTileRequestInputObjectType()
    {
    }
}
