/*
 * Produces double values for a DoubleStatistics source through the integer index stream that
 * ScalarEnumeratorBase supplies.
 */
using qualelia.Computations.Structures;
using System;
using System.Diagnostics.CodeAnalysis;
namespace qualelia.Computations;

/// <summary>
/// An enumerable function container iterator.
/// </summary>
public sealed partial class DoubleStatisticsEnumerator :
  ScalarEnumeratorBase<DoubleStatistics, double>
{
  /// <summary>
  /// Unlike Values, this position is writable.
  /// </summary>
  int Index { get => icb; set => icb = value; }

  private ITypedEnumerator<double> Values => rz;
}
