/*
 * Sealed class with no members, state or behaviour of its own.
 */
namespace beldaLor.Application.GraphQL.TileDatasources;

public sealed class TileDatasourceResolver
{
}
