using qualelia.Computations.Structures;
namespace qualelia.Computations;

/// <summary>
/// An extended generic iterator.
/// </summary>
/// <typeparam name="T">The item type.</typeparam>
public sealed partial class SingleValueEnumerator<T> :
  StreamBase<SingleValueSeries<T>, T>
{
  /// <summary>
  /// Enumerator bound to the Name values.
  /// </summary>
  private ITypedEnumerator<T> Values => ica;
}
