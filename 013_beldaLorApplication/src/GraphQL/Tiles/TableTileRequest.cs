/*
 * Table tile input that adds a row limit, download and print switches, a font switch and a
 * checkbox position to TileRequest. ConfigureMapping maps it by name to TableTile, and
 * TableTileRequestInputObjectType exposes it.
 */
using beldaLor.Domain.Entities;

namespace beldaLor.Application.GraphQL.Tiles;

public class TableTileRequest : TileRequest
{
    public static void ConfigureMapping(AutoMapper.Profile profile) => profile.CreateMap<TableTileRequest, beldaLor.Domain.Entities.Tiles.TableTile>();

    public int RowLimit { get; set; }
    public bool DownloadableHdq { get; set; }
    public bool DownloadableDat { get; set; }
    public bool UniformFont { get; set; }
    public CheckboxPosition CheckboxPosition { get; set; }
    public bool DownloadablePdf { get; set; }
    public bool DirectPrint { get; set; }
}

public sealed class TableTileRequestInputObjectType : TileRequestInputObjectType<TableTileRequest>
{
    public TableTileRequestInputObjectType()
    {
    }
}
