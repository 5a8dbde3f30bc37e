/*
 * Abstract object-type base for filters constrained to CompositeFilter; it adds nothing beyond
 * FilterObjectType.
 */
using HotChocolate.Types;

using beldaLor.Domain.Entities.Filters;

namespace beldaLor.Application.GraphQL.Filters;

public abstract class CompositeFilterObjectType<TCompositeFilter> : FilterObjectType<TCompositeFilter>
    where TCompositeFilter : CompositeFilter
{
}
