/*
 * Grid tile input that adds TableMode to TileRequest; ConfigureMapping maps it to GridTile, and
 * GridTileRequestInputObjectType exposes it.
 */
namespace beldaLor.Application.GraphQL.Tiles;

public class GridTileRequest : TileRequest
{
    public static void ConfigureMapping(AutoMapper.Profile profile) => profile.CreateMap<GridTileRequest, beldaLor.Domain.Entities.Tiles.GridTile>();

    public bool TableMode { get; set; }
}

public sealed class GridTileRequestInputObjectType : TileRequestInputObjectType<GridTileRequest>
{
    public GridTileRequestInputObjectType()
    {
    }
}
