/*
 * Builds DoubleInterval items for a FlagIntervalSeries, drawing on start and end flag streams.
 */
using qualelia.Computations.Structures;
namespace qualelia.Computations;

/// <summary>
/// A flag interval iterator.
/// </summary>
public sealed partial class FlagIntervalEnumerator :
  EnumeratorBase<FlagIntervalSeries, DoubleInterval>
{
  private ITypedEnumerator<bool> EndFlags => sg;

  /// <summary>
  /// Writable tick, unlike the read-only streams.
  /// </summary>
  long StartTick { set => icd = value; get => icd; }

  private IRangeMath RangeMath => sh;

  private ITypedEnumerator<bool> StartFlags => sf;
}
