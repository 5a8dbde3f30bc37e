/*
 * Produces doubles for WeightedDoubleStatistics on VectorEnumeratorBase, reading one series while
 * keeping a writable counter, lower and upper bounds and a buffer.
 */
using System;
using System.Diagnostics.CodeAnalysis;
namespace qualelia.Computations;

/// <summary>
/// A weighted double statistics iterator.
/// </summary>
public sealed partial class WeightedDoubleEnumerator :
  VectorEnumeratorBase<WeightedDoubleStatistics, double>
{
  int Counter { set => ice = value; get => ice; }

  double Upper { set => icc = value; get => icc; }

  private ITypedEnumerator<double> Series => si;

  double Lower { get => icd; set => icd = value; }

  double[] Buffer { get => icb; set => icb = value; }
}
