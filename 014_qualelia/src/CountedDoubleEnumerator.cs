using qualelia.Computations.Structures;
namespace qualelia.Computations;

/// <summary>
/// A counted double iterator.
/// </summary>
public sealed partial class CountedDoubleEnumerator :
  ScalarEnumeratorBase<CountedDoubleSeries, double>
{
  /// <summary>
  /// Enumerator over the DisplayName values.
  /// </summary>
  private ITypedEnumerator<double> Values => sk;
}
