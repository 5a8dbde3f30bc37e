using qualelia.Computations.Structures;
namespace qualelia.Computations;

/// <summary>
/// Interval point container iterator.
/// </summary>
public sealed partial class IntervalPointEnumerator :
  StreamBase<IntervalPointSeries, DoubleInterval>
{
  /// <summary>
  /// Enumerator over the point values.
  /// </summary>
  private ITypedEnumerator<double> Points => ica;
}
