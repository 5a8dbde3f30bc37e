using qualelia.Computations.Structures;
namespace qualelia.Computations;

/// <summary>
/// A candlestick container.
/// </summary>
public sealed partial class CandlestickSeries :
  KeyedSeries<Candlestick>
{

  /// <summary>
  /// Gets the indexes.
  /// </summary>
  /// <value>
  /// The indexes.
  /// </value>
  public Cursor3<int> Indexes => icb;

  /// <summary>
  /// Makes the iterator.
  /// </summary>
  /// <param name="key">The key.</param>
  public override ITypedScopedEnumerator<Candlestick> CreateEvaluator(ComputationKey key) => new CandlestickEnumerator(this, key);

  /// <summary>
  /// Gets the nodes.
  /// </summary>
  /// <value>
  /// The nodes.
  /// </value>
  public ITypedExpression<Candlestick> Tags => ica;

  /// <summary>
  /// Gets the flags.
  /// </summary>
  /// <value>
  /// The flags.
  /// </value>
  public Cursor3<bool> Container => icc;
}
