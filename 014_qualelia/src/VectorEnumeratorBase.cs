using qualelia.Computations.Structures;
using System;
using System.Collections.Generic;
namespace qualelia.Computations;

/// <summary>
/// Base enumerator over a numeric source.
/// </summary>
/// <typeparam name="TSource">The source node type.</typeparam>
/// <typeparam name="T">The item type.</typeparam>
public abstract partial class VectorEnumeratorBase<TSource, T> :
  ScalarEnumeratorBase<TSource, T>
  where TSource : ITypedScoped<T>, INumericNode
{ 
  /// <summary>
  /// Gets or sets the buckets.
  /// </summary>
  /// <value>
  /// The buckets.
  /// </value>
  protected long[] Buckets { set; get; }

  /// <summary>
  /// Gets or sets the second offset.
  /// </summary>
  /// <value>
  /// The second offset.
  /// </value>
  protected long Offset2 { get; set; }

  /// <summary>
  /// Gets or sets the tolerance.
  /// </summary>
  /// <value>
  /// The tolerance.
  /// </value>
  protected double Tolerance { set; get; }

  /// <summary>
  /// Gets or sets the completion marker.
  /// </summary>
  /// <value>
  /// The completion marker.
  /// </value>
  protected long IsComplete { set; get; }

  /// <summary>
  /// Gets or sets the mode.
  /// </summary>
  /// <value>
  /// The mode.
  /// </value>
  protected int Mode { get; set; }

  /// <summary>
  /// Gets or sets the second step.
  /// </summary>
  /// <value>
  /// The second step.
  /// </value>
  protected int Step2 { set; get; }

  /// <summary>
  /// Gets or sets the source index.
  /// </summary>
  /// <value>
  /// The source index.
  /// </value>
  protected int Source { set; get; }

  /// <summary>
  /// Gets or sets the stamp.
  /// </summary>
  /// <value>
  /// The stamp.
  /// </value>
  protected long Stamp { get; set; }

  /// <summary>
  /// Gets the aggregator.
  /// </summary>
  /// <value>
  /// The aggregator.
  /// </value>
  protected IRangeMath Aggregator => qw;

  /// <summary>
  /// Gets or sets the value index.
  /// </summary>
  /// <value>
  /// The value index.
  /// </value>
  protected int Value { set; get; }

  /// <summary>
  /// Gets the values.
  /// </summary>
  /// <value>
  /// The values.
  /// </value>
  protected ITypedEnumerator<double> Values => qv;

  /// <summary>
  /// Gets or sets the version.
  /// </summary>
  /// <value>
  /// The version.
  /// </value>
  protected int Version { set; get; }

  /// <summary>
  /// Gets or sets the labels index.
  /// </summary>
  /// <value>
  /// The labels index.
  /// </value>
  protected int Labels { get; set; }

  /// <summary>
  /// Gets the indices.
  /// </summary>
  /// <value>
  /// The indices.
  /// </value>
  protected System.Collections.Generic.IEnumerable<int> Indices => icp();

  /// <summary>
  /// Gets or sets the marker.
  /// </summary>
  /// <value>
  /// The marker.
  /// </value>
  protected long Marker { set; get; }

  /// <summary>
  /// Gets the weights.
  /// </summary>
  /// <value>
  /// The weights.
  /// </value>
  protected ITypedEnumerator<double> Weights => qu;

  /// <summary>
  /// Resets this instance.
  /// </summary>
  public override void Reset() => icw();

  /// <summary>
  /// Gets the remaining index.
  /// </summary>
  /// <value>
  /// The remaining index.
  /// </value>
  protected int Remaining => Value;

  /// <summary>
  /// Gets or sets the origin.
  /// </summary>
  /// <value>
  /// The origin.
  /// </value>
  protected long Origin { set; get; }
}
