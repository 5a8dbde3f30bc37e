/*
 * Abstract object-type base for Filter-derived entities, built on EntityObjectType.
 */
using HotChocolate.Types;

using beldaLor.Domain.Entities.Filters;

namespace beldaLor.Application.GraphQL.Filters;

public abstract class FilterObjectType<TFilter> : EntityObjectType<TFilter>
    where TFilter : Filter
{
}
