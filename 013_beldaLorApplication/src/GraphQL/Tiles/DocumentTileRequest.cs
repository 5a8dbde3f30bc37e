/*
 * Document tile input that adds ArrangementMode to TileRequest. ConfigureMapping adds the map to
 * DocumentTile on the given profile, and DocumentTileRequestInputObjectType exposes the input.
 */
using beldaLor.Domain.Entities;

namespace beldaLor.Application.GraphQL.Tiles;

public class DocumentTileRequest : TileRequest
{
    public static void ConfigureMapping(AutoMapper.Profile profile) => profile.CreateMap<DocumentTileRequest, beldaLor.Domain.Entities.Tiles.DocumentTile>();

    public ArrangementMode ArrangementMode { get; set; }
}

public sealed class DocumentTileRequestInputObjectType : TileRequestInputObjectType<DocumentTileRequest>
{
    public DocumentTileRequestInputObjectType()
    {
    }
}
