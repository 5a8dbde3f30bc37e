/*
 * Yields DoubleInterval items for IntervalStatistics, reading a lows stream and keeping a writable
 * index and previous value.
 */
using System;
using qualelia.Computations.Structures;
namespace qualelia.Computations;

/// <summary>
/// An enumerable interval container iterator.
/// </summary>
public sealed partial class IntervalStatisticsEnumerator :
  IntervalEnumeratorBase<IntervalStatistics, DoubleInterval>
{
  private ITypedEnumerator<double> Lows => ry;

  private int Index { get => icc; set => icc = value; }

  private double Previous { get => icb; set => icb = value; }
}
