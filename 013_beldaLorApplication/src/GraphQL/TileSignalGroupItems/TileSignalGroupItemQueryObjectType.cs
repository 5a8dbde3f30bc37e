/*
 * Adds the fields inferred from TileSignalGroupItemQuery to an existing GraphQL object type.
 */
using HotChocolate.Types;

namespace beldaLor.Application.GraphQL.TileSignalGroupItems;

public sealed class TileSignalGroupItemQueryObjectType : ObjectTypeExtension<TileSignalGroupItemQuery>
{
}
