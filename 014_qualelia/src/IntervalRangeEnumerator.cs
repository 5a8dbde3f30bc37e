/*
 * Yields DoubleInterval items for IntervalRangeStatistics on IntervalEnumeratorBase, reading a
 * double stream and keeping a writable previous value.
 */
using System.Diagnostics.CodeAnalysis;
using qualelia.Computations.Structures;
namespace qualelia.Computations;

/// <summary>
/// A double interval range iterator.
/// </summary>
public sealed partial class IntervalRangeEnumerator :
  IntervalEnumeratorBase<IntervalRangeStatistics, DoubleInterval>
{
  private double Previous { get => icb; set => icb = value; }

  private ITypedEnumerator<double> Values => sj;
}
