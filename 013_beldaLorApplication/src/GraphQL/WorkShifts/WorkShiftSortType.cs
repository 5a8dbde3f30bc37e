/*
 * Declares the convention-based sort input for WorkShift entities.
 */
using HotChocolate.Data.Sorting;
using beldaLor.Domain.Entities;

namespace beldaLor.Application.GraphQL.WorkShifts;
public sealed class WorkShiftSortType : SortInputType<WorkShift>
{
}
