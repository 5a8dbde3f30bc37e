/*
 * Binds TileDatasourceRequest as a GraphQL input type through the shared entity request input
 * base.
 */
namespace beldaLor.Application.GraphQL.TileDatasources;

public class TileDatasourceRequestInputObjectType : EntityRequestInputObjectType<TileDatasourceRequest>
{
}
