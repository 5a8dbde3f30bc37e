/*
 * Exposes the domain TileSignalGroup entity through the shared EntityObjectType output base.
 */
using beldaLor.Domain.Entities;

namespace beldaLor.Application.GraphQL.TileSignalGroups;

public sealed class TileSignalGroupObjectType : EntityObjectType<TileSignalGroup>
{
}
