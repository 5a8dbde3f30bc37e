/*
 * Holds the context for visiting signal group items: a switch for visiting original items, global
 * and period filter computation expressions, a map from item id to item, a computation manager,
 * the database context and an optional path expression.
 */
using System.Linq.Expressions;

using qualelia.Computations.HdApi;
using beldaLor.Computation;
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.SignalGroupItems;
using beldaLor.Infrastructure;

using Microsoft.Extensions.DependencyInjection;

namespace beldaLor.Application.GraphQL.SignalGroupItems;

public class SignalGroupItemVisitor()
{
    private bool VisitOriginalSignalGroupItems { get; }
    private IReadOnlyList<ComputationExpression> GlobalFilterComputationExpressions { get; }
    private Dictionary<Guid, SignalGroupItem> SignalGroupItemMap { get; }
    private ComputationManager ComputationManager { get; }
    private IReadOnlyList<ComputationExpression> PeriodFilterComputationExpressions { get; }
    private BeldaLorDbContext BeldaLorDbContext { get; }
    private string? PathExpression { get; }
}
