/*
 * Scatter tile input that adds ShowLines to TileRequest; ConfigureMapping maps it to ScatterTile,
 * and ScatterTileRequestInputObjectType exposes it.
 */
namespace beldaLor.Application.GraphQL.Tiles;

public class ScatterTileRequest : TileRequest
{
    public static void ConfigureMapping(AutoMapper.Profile profile) => profile.CreateMap<ScatterTileRequest, beldaLor.Domain.Entities.Tiles.ScatterTile>();

    public bool ShowLines { get; set; }
}

public sealed class ScatterTileRequestInputObjectType : TileRequestInputObjectType<ScatterTileRequest>
{
    public ScatterTileRequestInputObjectType()
    {
    }
}
