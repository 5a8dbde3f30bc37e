/*
 * Sealed class with no members, state or behaviour of its own.
 */
using beldaLor.Domain.Entities.TileSignalGroupItems;

namespace beldaLor.Application.GraphQL.TileSignalGroupItems;

public sealed class ManagedTileSignalGroupItemResolver
{
}
