/*
 * Yields Vector items for a VectorListSeries from a read-only list of double component streams.
 */
using System.Collections.Generic;
using qualelia.Computations.Structures;
namespace qualelia.Computations;

/// <summary>
/// A composite iterator.
/// </summary>
public sealed partial class VectorListEnumerator :
  EnumeratorBase<VectorListSeries, Vector>
{
  private IReadOnlyList<ITypedEnumerator<double>> Components => ica;
}
