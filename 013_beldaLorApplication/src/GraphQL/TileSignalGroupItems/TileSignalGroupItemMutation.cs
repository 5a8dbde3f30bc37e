/*
 * Holds no state or members; it is created through its parameterless constructor alone.
 */
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.TileSignalGroupItems;
using HotChocolate.Types;

namespace beldaLor.Application.GraphQL.TileSignalGroupItems;

public sealed class TileSignalGroupItemMutation
{
    public TileSignalGroupItemMutation()
    {
    }
}
