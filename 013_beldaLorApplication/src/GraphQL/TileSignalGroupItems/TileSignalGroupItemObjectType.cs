/*
 * Abstract output-type base shared by the Category, Order, Virtual and managed item types,
 * constrained to TileSignalGroupItem.
 */
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.TileSignalGroupItems;

namespace beldaLor.Application.GraphQL.TileSignalGroupItems;

public abstract class TileSignalGroupItemObjectType<TTileSignalGroupItem> : EntityObjectType<TTileSignalGroupItem>
    where TTileSignalGroupItem : TileSignalGroupItem
{
}
