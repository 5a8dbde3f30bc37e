/*
 * Describes one computation run as an immutable record. It holds an XType with global and local X
 * bounds, a Timestamp, a Guid, a result Limit and a ComputationView. Separate expression sequences
 * cover the period, local, global, reference and custom filters, references, signal groups, axes
 * and a split.
 */
using beldaLor.Domain.Entities;

namespace beldaLor.Computation;

/// <summary>
/// Record equality compares every property through its own Equals, so the sequence properties are
/// not compared element by element.
/// </summary>
public sealed record ComputationRequest : IEquatable<ComputationRequest>
{
    public XType XType { get; }

    public long LocalXLow { get; }

    public long Timestamp { get; }

    public IEnumerable<ComputationExpression> PeriodFilterComputationExpressions { get; }

    public long GlobalXLow { get; }

    public long LocalXHigh { get; }

    public IEnumerable<ComputationExpression> LocalFilterComputationExpressions { get; }

    /// <summary>
    /// Unlike the sequence properties, this and the split expression are nullable, so a request may
    /// carry neither.
    /// </summary>
    public ComputationExpression? CustomFilterComputationExpression { get; }

    public ComputationExpression? SplitComputationExpression { get; }

    public IEnumerable<ComputationExpression> SignalGroupComputationExpressions { get; }

    public IEnumerable<AxisComputationExpression> AxisComputationExpressions { get; }

    public Guid Guid { get; }

    public long GlobalXHigh { get; }

    public int Limit { get; }

    public IEnumerable<ComputationExpression> ReferenceFilterComputationExpressions { get; }

    public IEnumerable<ComputationExpression> ReferenceComputationExpressions { get; }

    public IEnumerable<ComputationExpression> ComputationExpressions { get; }

    public ComputationView ComputationView { get; }

    public IEnumerable<ComputationExpression> GlobalFilterComputationExpressions { get; }
}
