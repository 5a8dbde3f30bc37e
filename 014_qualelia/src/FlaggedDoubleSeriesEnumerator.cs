using qualelia.Computations.Structures;
namespace qualelia.Computations;

/// <summary>
/// A function container iterator with flags.
/// </summary>
public sealed partial class FlaggedDoubleSeriesEnumerator :
  EnumeratorBase<FlaggedDoubleSeries, double>
{
  /// <summary>
  /// Enumerator bound to the flag expression, held apart from the value cursor.
  /// </summary>
  private ITypedEnumerator<double> Values => icb;

  /// <summary>
  /// Cursor over the values, read alongside the flags.
  /// </summary>
  private Cursor<double> FlagCursor => rv;
}
