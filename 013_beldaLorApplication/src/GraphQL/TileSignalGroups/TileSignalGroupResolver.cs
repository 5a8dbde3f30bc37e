/*
 * Sealed class with no members, state or behaviour of its own.
 */
using beldaLor.Application.GraphQL.TileSignalGroupItems;

namespace beldaLor.Application.GraphQL.TileSignalGroups;

public sealed class TileSignalGroupResolver
{
}
