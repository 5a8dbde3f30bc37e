/*
 * Abstract input-type base limited to CompositeFilterRequest subclasses; it takes all
 * configuration from FilterRequestInputObjectType.
 */
using HotChocolate.Types;

namespace beldaLor.Application.GraphQL.Filters;

public abstract class CompositeFilterRequestInputObjectType<TCompositeFilterRequest>
    : FilterRequestInputObjectType<TCompositeFilterRequest>
    where TCompositeFilterRequest : CompositeFilterRequest
{
}
