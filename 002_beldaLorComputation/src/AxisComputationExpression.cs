/*
 * Describes one axis by a Guid and four sets of ComputationExpression values (min, max, min-zoom
 * and max-zoom), frozen at construction, and gives it value equality in which order and duplicates
 * within a set do not matter.
 */
using System;
using System.Collections.Frozen;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace beldaLor.Computation
{
    public sealed partial class AxisComputationExpression : IEquatable<AxisComputationExpression>
    {
        public IEnumerable<ComputationExpression> MaxZoomComputationExpressions { get; }
        public IEnumerable<ComputationExpression> MaxComputationExpressions { get; }
        public Guid Guid { get; }
        public IEnumerable<ComputationExpression> MinComputationExpressions { get; }
        public IEnumerable<ComputationExpression> MinZoomComputationExpressions { get; }

        public AxisComputationExpression(Guid guid,
            IEnumerable<ComputationExpression> minComputationExpressions,
            IEnumerable<ComputationExpression> maxComputationExpressions,
            IEnumerable<ComputationExpression> minZoomComputationExpressions,
            IEnumerable<ComputationExpression> maxZoomComputationExpressions)
        {
            Guid = guid;
            // ToFrozenSet copies each sequence, so later changes to the caller's collections do
            // not reach this object, and repeated expressions collapse into one entry.
            MinComputationExpressions = minComputationExpressions.ToFrozenSet();
            MaxComputationExpressions = maxComputationExpressions.ToFrozenSet();
            MinZoomComputationExpressions = minZoomComputationExpressions.ToFrozenSet();
            MaxZoomComputationExpressions = maxZoomComputationExpressions.ToFrozenSet();
        }

        /// <summary>
        /// Two axes are equal when they have the same Guid and the same expressions in each of the
        /// four sets, in any order.
        /// </summary>
        public bool Equals(AxisComputationExpression? other) =>
            other is not null && Guid == other.Guid
            && MinComputationExpressions.ToHashSet().SetEquals(other.MinComputationExpressions)
            && MaxComputationExpressions.ToHashSet().SetEquals(other.MaxComputationExpressions)
            && MinZoomComputationExpressions.ToHashSet().SetEquals(other.MinZoomComputationExpressions)
            && MaxZoomComputationExpressions.ToHashSet().SetEquals(other.MaxZoomComputationExpressions);

        /// <summary>
        /// An object of any other type, or null, becomes null here and so compares unequal.
        /// </summary>
        public override bool Equals(object? obj) => Equals(obj as AxisComputationExpression);

        /// <summary>
        /// Hashing only the Guid stays consistent with Equals, since equal axes share a Guid; two
        /// axes with one Guid but different sets get the same hash yet still compare unequal.
        /// </summary>
        public override int GetHashCode() => Guid.GetHashCode();
    }
}
