using System.Runtime.CompilerServices;
using qualelia.Computations.Structures;
namespace qualelia.Computations;

/// <summary>
/// A collection producer iterator.
/// </summary>
/// <typeparam name="T">The item type.</typeparam>
public sealed partial class ProjectedSeriesEnumerator<T> :
  EnumeratorBase<ProjectedSeries<T>, T>
{
  /// <summary>
  /// Cursor over the projected items; paired with the enumerator below.
  /// </summary>
  private Cursor<T> ValueCursor => rw;

  /// <summary>
  /// Enumerator bound to the projected expression.
  /// </summary>
  private ITypedEnumerator<T> Values => icb;
}
