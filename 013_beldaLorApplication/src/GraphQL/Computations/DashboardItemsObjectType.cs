/*
 * Output type for DashboardItems. The GraphQlResponseObjectType base supplies any shared response
 * fields, and HotChocolate infers the three lists from the class.
 */
using HotChocolate;
using HotChocolate.Resolvers;
using HotChocolate.Subscriptions;
using HotChocolate.Types;
using beldaLor.Computation;
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.Filters;
using beldaLor.Domain.Entities.SignalGroupItems;
using beldaLor.Infrastructure;
using beldaLor.Domain.Entities.Tiles;

namespace beldaLor.Application.GraphQL.Computations;

public class DashboardItemsObjectType : GraphQlResponseObjectType<DashboardItems>
{
}
