/*
 * Yields Vector items for a VectorPairSeries, drawing on two Vector streams and a double weight
 * stream.
 */
using qualelia.Computations.Structures;
namespace qualelia.Computations;

/// <summary>
/// A positioned value iterator.
/// </summary>
public sealed partial class VectorPairEnumerator :
  EnumeratorBase<VectorPairSeries, Vector>
{
  private ITypedEnumerator<Vector> Vectors => ica;

  private ITypedEnumerator<double> Weights => icc;

  private ITypedEnumerator<Vector> PairValues => icb;
}
