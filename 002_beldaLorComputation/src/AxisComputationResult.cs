/*
 * Pairs an AxisComputationExpression with two read-only double values, Min and Max.
 */
namespace beldaLor.Computation
{
    public sealed class AxisComputationResult
    {
        public double Min { get; }
        public AxisComputationExpression AxisComputationExpression { get; }
        public double Max { get; }
    }
}
