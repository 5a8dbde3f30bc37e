/*
 * Abstract input-type base for managed item requests; the constraint limits its type argument to
 * ManagedTileSignalGroupItemRequest subclasses such as the Reference and Selected requests.
 */
using beldaLor.Domain.Entities.TileSignalGroupItems;

namespace beldaLor.Application.GraphQL.TileSignalGroupItems;

public abstract class ManagedTileSignalGroupItemRequestInputObjectType<TManagedTileSignalGroupItemRequest> : TileSignalGroupItemRequestInputObjectType<TManagedTileSignalGroupItemRequest> where TManagedTileSignalGroupItemRequest : ManagedTileSignalGroupItemRequest
{
}
