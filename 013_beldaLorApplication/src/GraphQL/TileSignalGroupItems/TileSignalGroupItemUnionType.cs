/*
 * Subclasses the non-generic HotChocolate UnionType and adds no configuration of its own.
 */
using beldaLor.Domain.Entities.TileSignalGroupItems;

namespace beldaLor.Application.GraphQL.TileSignalGroupItems;

public sealed class TileSignalGroupItemUnionType : UnionType
{
}
