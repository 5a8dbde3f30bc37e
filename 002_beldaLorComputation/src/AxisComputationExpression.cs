using System;
using System.Collections.Frozen;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace beldaLor.Computation
{
    public sealed partial class AxisComputationExpression : IEquatable<AxisComputationExpression>
    {
        /// <summary>
        /// Zoomed limits are kept apart from the normal ones so zooming can use its own
        /// expressions.
        /// </summary>
        public IEnumerable<ComputationExpression> MaxZoomComputationExpressions { get; }
        public IEnumerable<ComputationExpression> MaxComputationExpressions { get; }
        public Guid Guid { get; }
        public IEnumerable<ComputationExpression> MinComputationExpressions { get; }
        public IEnumerable<ComputationExpression> MinZoomComputationExpressions { get; }
    }
}
