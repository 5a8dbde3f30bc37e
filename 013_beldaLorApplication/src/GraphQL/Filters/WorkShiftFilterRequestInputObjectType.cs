/*
 * Defines the GraphQL input type for WorkShiftFilterRequest on the composite filter input base.
 */
using HotChocolate.Types;

namespace beldaLor.Application.GraphQL.Filters;

public sealed class WorkShiftFilterRequestInputObjectType : CompositeFilterRequestInputObjectType<WorkShiftFilterRequest>
{
    public WorkShiftFilterRequestInputObjectType()
    {
    }
}
