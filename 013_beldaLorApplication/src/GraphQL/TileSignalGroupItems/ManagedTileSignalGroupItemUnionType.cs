/*
 * Subclasses the non-generic HotChocolate UnionType and adds no configuration of its own.
 */
namespace beldaLor.Application.GraphQL.TileSignalGroupItems;

public sealed class ManagedTileSignalGroupItemUnionType : UnionType
{
}
