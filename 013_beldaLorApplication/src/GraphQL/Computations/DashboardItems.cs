/*
 * Response that returns filters, signal group items and tiles together in one GraphQL result,
 * built on the GraphQlResponse base.
 */
using HotChocolate;
using HotChocolate.Resolvers;
using HotChocolate.Subscriptions;
using HotChocolate.Types;
using beldaLor.Computation;
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.Filters;
using beldaLor.Domain.Entities.SignalGroupItems;
using beldaLor.Domain.Entities.Tiles;
using beldaLor.Infrastructure;

namespace beldaLor.Application.GraphQL.Computations;

public sealed class DashboardItems : GraphQlResponse
{
    public IEnumerable<Filter> Filters { get; }
    public IEnumerable<SignalGroupItem> SignalGroupItems { get; }
    public IEnumerable<Tile> Tiles { get; }
}
