/*
 * Binds WorkShiftFilter, which the base constraint shows is a CompositeFilter, as a GraphQL object
 * type.
 */
using HotChocolate.Types;

using beldaLor.Domain.Entities.Filters;

namespace beldaLor.Application.GraphQL.Filters;

public sealed class WorkShiftFilterObjectType : CompositeFilterObjectType<WorkShiftFilter>
{
    public WorkShiftFilterObjectType()
    {
    }
}
