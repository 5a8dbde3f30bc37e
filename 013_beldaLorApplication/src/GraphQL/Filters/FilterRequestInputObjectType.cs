/*
 * Abstract input-type base for FilterRequest subclasses, taking everything from
 * EntityRequestInputObjectType.
 */
using HotChocolate.Types;

using beldaLor.Domain.Entities.Filters;

namespace beldaLor.Application.GraphQL.Filters;

public abstract class FilterRequestInputObjectType<TFilterRequest> : EntityRequestInputObjectType<TFilterRequest>
    where TFilterRequest : FilterRequest
{
}
