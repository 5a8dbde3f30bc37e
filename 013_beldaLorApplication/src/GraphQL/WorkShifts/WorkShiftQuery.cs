/*
 * Lists WorkShift rows for the work-shift query.
 */
using HotChocolate;
using HotChocolate.Data;
using HotChocolate.Data.Filters;
using HotChocolate.Data.Sorting;
using HotChocolate.Types;
using beldaLor.Domain.Entities;
using beldaLor.Infrastructure;
using System.Linq;

namespace beldaLor.Application.GraphQL.WorkShifts;
public sealed class WorkShiftQuery
{
    /// <summary>
    /// UseProjection turns the returned queryable into a database query that selects only the
    /// fields in the client's selection set.
    /// </summary>
    [UseProjection]
    public IQueryable<WorkShift> GetWorkShifts([Service] BeldaLorDbContext beldaLorDbContext) =>
        beldaLorDbContext.WorkShifts;
}
