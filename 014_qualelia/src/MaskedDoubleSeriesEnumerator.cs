using qualelia.Computations.Structures;
namespace qualelia.Computations;

/// <summary>
/// A discontinuous function container iterator.
/// </summary>
public sealed partial class MaskedDoubleSeriesEnumerator :
  EnumeratorBase<MaskedDoubleSeries, double>
{
  /// <summary>
  /// Boolean enumerator bound to the Tags expression, held as the mask.
  /// </summary>
  private ITypedEnumerator<bool> Mask => icb;

  /// <summary>
  /// Enumerator bound to the DisplayName values.
  /// </summary>
  private ITypedEnumerator<double> Values => ica;
}
