/*
 * Enumerates int results for IntegerStatistics, keeping writable running state beside read-only
 * minimum, maximum and average streams.
 */
using System.Diagnostics.CodeAnalysis;
namespace qualelia.Computations;

/// <summary>
/// An integer statistics iterator.
/// </summary>
public sealed partial class IntegerStatisticsEnumerator :
  ScalarEnumeratorBase<IntegerStatistics, int>
{
  /// <summary>
  /// Overrides the base hook so that afterwards Current reads 0.
  /// </summary>
  protected override void iew() => Current = 0;

  private ITypedEnumerator<double> Minimums => icc;

  private ITypedEnumerator<double> Values => se;

  double Sum { set => ice = value; get => ice; }

  /// <summary>
  /// Presence flag paired with Sum.
  /// </summary>
  bool HasValue { set => icg = value; get => icg; }

  double Last { get => icf; set => icf = value; }

  int Counter { set => ich = value; get => ich; }

  private ITypedEnumerator<double> Maximums => icd;

  private ITypedEnumerator<double> Averages => icb;
}
