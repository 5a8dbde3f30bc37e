/*
 * Carries the inputs of one computation request. These are the expressions to compute; the
 * reference, signal group and axis expressions; filter expressions at global, local, period,
 * reference and custom level; an optional split expression; the X type and X windows; the view;
 * and a result limit. ComputeRequestInputObjectType turns it into a GraphQL input.
 */
using HotChocolate;
using HotChocolate.Language;
using HotChocolate.Types;
using beldaLor.Computation;
using beldaLor.Domain.Entities;
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json.Linq;

namespace beldaLor.Application.GraphQL.Computations;

public sealed class ComputeRequest : GraphQlRequest
{
    public IEnumerable<ComputationExpression> ComputationExpressions { get; }
    public XType XType { get; }
    /// <summary>
    /// The global and local X windows are separate pairs, GlobalXLow to GlobalXHigh and LocalXLow
    /// to LocalXHigh, and both are held as longs.
    /// </summary>
    public long GlobalXHigh { get; }
    public IEnumerable<AxisComputationExpression> AxisComputationExpressions { get; }
    public IEnumerable<ComputationExpression> ReferenceFilterComputationExpressions { get; }
    public long LocalXHigh { get; }
    public int Limit { get; }
    public IEnumerable<ComputationExpression> GlobalFilterComputationExpressions { get; }
    public IEnumerable<ComputationExpression> PeriodFilterComputationExpressions { get; }
    public ComputationExpression SplitComputationExpression { get; }
    /// <summary>
    /// ComputeResponse also has a Timestamp and a CacheKey, so these two values appear on both
    /// sides of a computation.
    /// </summary>
    public long Timestamp { get; }
    public ComputationExpression CustomFilterComputationExpression { get; }
    public IEnumerable<ComputationExpression> ReferenceComputationExpressions { get; }
    public string CacheKey { get; }
    public IEnumerable<ComputationExpression> LocalFilterComputationExpressions { get; }
    public ComputationView ComputationView { get; }
    public IEnumerable<ComputationExpression> SignalGroupComputationExpressions { get; }
    public long GlobalXLow { get; }
    public long LocalXLow { get; }
}
