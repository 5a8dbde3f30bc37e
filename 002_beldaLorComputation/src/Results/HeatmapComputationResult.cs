/*
 * Heatmap result with untyped points and a length. It also holds column and row cell sizes and low
 * and high bounds on the x, y and z axes.
 */
using System.Diagnostics.CodeAnalysis;

namespace beldaLor.Computation.Results;

public sealed class HeatmapComputationResult : ComputationResult
{
    public double RowSize { get; }
    public double YLow { get; }
    public double ZLow { get; }
    public double ColSize { get; }
    public double YHigh { get; }
    public double ZHigh { get; }
    public double XLow { get; }
    public int Length { get; }
    public IReadOnlyList<object> Points { get; }
    public double XHigh { get; }
}
