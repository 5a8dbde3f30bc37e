/*
 * Entity request that links a tile to a datasource by their two identifiers.
 */
namespace beldaLor.Application.GraphQL.TileDatasources;

public class TileDatasourceRequest : EntityRequest
{
    public Guid TileId { get; }
        
    public Guid DatasourceId { get; }
}
