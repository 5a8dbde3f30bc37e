/*
 * Resolves a field on a Computation parent. It returns, unexecuted, the query for signal group
 * items whose Id equals the computation's own Id.
 */
using HotChocolate;
using beldaLor.Domain.Entities.SignalGroupItems;
using beldaLor.Infrastructure;

namespace beldaLor.Application.GraphQL.SignalGroupItems;

public sealed class SignalGroupItemResolver
{
    public IQueryable<SignalGroupItem> GetReportElements(
        [Parent] Computation computation,
        [Service] BeldaLorDbContext beldaLorDbContext
    )
    {
        return beldaLorDbContext.SignalGroupItems
            .Where(c => c.Id == computation.Id);
    }
}
