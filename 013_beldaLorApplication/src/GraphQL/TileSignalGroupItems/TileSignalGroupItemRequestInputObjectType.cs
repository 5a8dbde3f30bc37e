/*
 * Abstract input-type base for tile signal group item requests, built on the entity request input
 * base.
 */
using beldaLor.Domain.Entities.TileSignalGroupItems;

namespace beldaLor.Application.GraphQL.TileSignalGroupItems;

public abstract class TileSignalGroupItemRequestInputObjectType<TTileSignalGroupItemRequest>
    : EntityRequestInputObjectType<TTileSignalGroupItemRequest> where TTileSignalGroupItemRequest : TileSignalGroupItemRequest
{
}
