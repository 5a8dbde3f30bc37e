using beldaLor.Domain.Entities;

namespace beldaLor.Application.GraphQL.Tiles;

/// <summary>
/// Document tile input. ArrangementMode is its only field beyond the shared tile fields.
/// </summary>
public class DocumentTileRequest : TileRequest
{
    public ArrangementMode ArrangementMode { get; }
}

public sealed class DocumentTileRequestInputObjectType : TileRequestInputObjectType<DocumentTileRequest>
{
    public DocumentTileRequestInputObjectType()
    {
    }
}
