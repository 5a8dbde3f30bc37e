/*
 * Exposes the domain TileDatasource entity through the shared EntityObjectType output base.
 */
namespace beldaLor.Application.GraphQL.TileDatasources;

public sealed class TileDatasourceObjectType : EntityObjectType<beldaLor.Domain.Entities.TileDatasource>
{
}
