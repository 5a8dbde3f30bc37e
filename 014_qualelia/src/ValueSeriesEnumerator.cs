using qualelia.Computations.Structures;
namespace qualelia.Computations;

/// <summary>
/// A value iterator.
/// </summary>
/// <typeparam name="T">The item type.</typeparam>
public sealed partial class ValueSeriesEnumerator<T> :
  EnumeratorBase<ValueSeries<T>, T>
{
  /// <summary>
  /// Cursor over the items of the source's value expression.
  /// </summary>
  private Cursor<T> ValueCursor => ru;

  /// <summary>
  /// Enumerator bound to the value expression.
  /// </summary>
  private ITypedEnumerator<T> Values => icb;
}
