/*
 * Result carrying a single double value for a gauge.
 */
namespace beldaLor.Computation.Results
{
    public sealed class GaugeComputationResult : ComputationResult
    {
        public double DoubleValue { get; }
    }
}
