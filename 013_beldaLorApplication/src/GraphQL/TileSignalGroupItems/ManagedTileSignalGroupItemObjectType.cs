/*
 * Abstract output-type base for managed tile signal group items; the Reference and Selected object
 * types derive from it, and it derives from the generic item base.
 */
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.TileSignalGroupItems;

namespace beldaLor.Application.GraphQL.TileSignalGroupItems;

public abstract class ManagedTileSignalGroupItemObjectType<TManagedTileSignalGroupItem>
    : TileSignalGroupItemObjectType<TManagedTileSignalGroupItem>
    where TManagedTileSignalGroupItem : ManagedTileSignalGroupItem
{
}
