/*
 * Yields Vector items for a VectorTripleSeries, drawing on a Vector stream plus separate score and
 * weight double streams.
 */
using qualelia.Computations.Structures;
namespace qualelia.Computations;

/// <summary>
/// A doubly positioned container iterator.
/// </summary>
public sealed partial class VectorTripleEnumerator :
  EnumeratorBase<VectorTripleSeries, Vector>
{
  private ITypedEnumerator<double> Weights => icc;

  private ITypedEnumerator<double> ScoreValues => icb;

  private ITypedEnumerator<Vector> Vectors => rx;
}
