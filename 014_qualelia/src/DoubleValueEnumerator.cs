using qualelia.Computations.Structures;
namespace qualelia.Computations;

/// <summary>
/// A double value iterator.
/// </summary>
public sealed partial class DoubleValueEnumerator :
  EnumeratorBase<DoubleValueSeries, double>
{
  /// <summary>
  /// Enumerator bound to the Name values.
  /// </summary>
  private ITypedEnumerator<double> Values => ica;
}
