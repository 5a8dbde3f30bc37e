using qualelia.Computations.Structures;
namespace qualelia.Computations;

/// <summary>
/// Base enumerator over an interval source.
/// </summary>
/// <typeparam name="TSource">The source node type.</typeparam>
/// <typeparam name="T">The item type.</typeparam>
public abstract partial class IntervalEnumeratorBase<TSource, T> : ScalarEnumeratorBase<TSource, T>
  where TSource : ITypedScoped<T>, IDerivedNumericNode
{
  /// <summary>
  /// Gets or sets the weight.
  /// </summary>
  /// <value>
  /// The weight.
  /// </value>
  protected long Weight { get; set; }

  /// <summary>
  /// Resets this instance.
  /// </summary>
  public override void Reset() => icj();

  /// <summary>
  /// Gets the owner.
  /// </summary>
  /// <value>
  /// The owner.
  /// </value>
  protected IRangeMath Owner => rn;

  /// <summary>
  /// Gets or sets the counter.
  /// </summary>
  /// <value>
  /// The counter.
  /// </value>
  protected int Counter { get; set; }

  /// <summary>
  /// Gets or sets the tick.
  /// </summary>
  /// <value>
  /// The tick.
  /// </value>
  protected long Tick { set; get; }

  /// <summary>
  /// Gets the scores.
  /// </summary>
  /// <value>
  /// The scores.
  /// </value>
  protected ITypedEnumerator<double> Scores => rm;
}
