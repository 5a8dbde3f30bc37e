/*
 * Line tile input that adds four switches, including UseEvents, to TileRequest. ConfigureMapping
 * registers the name-based map to LineTile, and LineTileRequestInputObjectType exposes the input
 * to GraphQL.
 */
namespace beldaLor.Application.GraphQL.Tiles;

public class LineTileRequest : TileRequest
{
    public static void ConfigureMapping(AutoMapper.Profile profile) => profile.CreateMap<LineTileRequest, beldaLor.Domain.Entities.Tiles.LineTile>();

    public bool LastFileSignals { get; set; }
    public bool UseReferenceSignals { get; set; }
    public bool HideRepeatedTextMarks { get; set; }
    public bool UseEvents { get; set; }
}

public sealed class LineTileRequestInputObjectType : TileRequestInputObjectType<LineTileRequest>
{
    public LineTileRequestInputObjectType()
    {
    }
}
