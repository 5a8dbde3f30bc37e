using qualelia.Computations.Structures;
namespace qualelia.Computations;

/// <summary>
/// An interval container iterator.
/// </summary>
public sealed partial class IndexedIntervalSeriesEnumerator :
  StreamBase<IndexedIntervalSeries, DoubleInterval>
{
  /// <summary>
  /// Untyped tuple enumerator, since the source Name is a plain expression.
  /// </summary>
  private ITupleEnumerator Tuples => ica;
}
