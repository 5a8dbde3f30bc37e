/*
 * Declares the convention-based filter input for WorkShift entities.
 */
using HotChocolate.Data.Filters;
using beldaLor.Domain.Entities;

namespace beldaLor.Application.GraphQL.WorkShifts;
public sealed class WorkShiftFilterType : FilterInputType<WorkShift>
{
}
