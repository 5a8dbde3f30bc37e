using qualelia.Computations.Structures;
using System;
using System.Collections;
using System.Collections.Generic;
namespace qualelia.Computations;

/// <summary>
/// Base enumerator over a scoped source.
/// </summary>
/// <typeparam name="TSource">The source node type.</typeparam>
/// <typeparam name="T">The item type.</typeparam>
public abstract partial class EnumeratorBase<TSource, T> :
  SequenceCursor<T>,
  IDisposable,
  IEnumerator,
  IEnumerable,
  ITypedEnumerator<T>,
  IEnumeratorOf<T>,
  IEnumerator<T>,
  IEnumerable<T>,
  IEnumeratorBase,
  ITupleEnumerator,
  IServiceHost,
  ITypedScopedEnumerator<T>,
  IDerivedScopedEnumerator<TSource, T>,
  IScopedEnumerator,
  IDisposer
  where TSource : ITypedScoped<T>
{
  /// <summary>
  /// Gets the step.
  /// </summary>
  /// <value>
  /// The step.
  /// </value>
  public long Step { get; protected set; }

  /// <summary>
  /// Gets or sets the child series.
  /// </summary>
  protected ITupleEnumerator[] ChildSeries { set; get; }

  /// <summary>
  /// Gets or sets the output series.
  /// </summary>
  /// <value>
  /// The output series.
  /// </value>
  protected ITupleEnumerator[] OutputSeries { get; set; }

  /// <summary>
  /// Binds a typed expression to an enumerator in this scope, so the child steps with this
  /// enumerator's run.
  /// </summary>
  ITypedEnumerator<TValue> BindEnumerator<TValue>(ITypedExpression<TValue> expression) => ice(expression);

  /// <summary>
  /// Gets or sets a value indicating whether the enumerator is complete.
  /// </summary>
  public bool IsComplete { protected set; get; }

  /// <summary>
  /// Gets or sets the input series.
  /// </summary>
  /// <value>
  /// The input series.
  /// </value>
  protected ITupleEnumerator[] InputSeries { get; set; }

  /// <summary>
  /// Gets the length.
  /// </summary>
  public long Length { get; protected set; }

  /// <summary>
  /// Gets the labels.
  /// </summary>
  public string[] Labels { get; protected set; }

  /// <summary>
  /// Gets the start.
  /// </summary>
  public long Start { get; protected set; }

  /// <summary>
  /// Returns the current instance.
  /// </summary>
  public virtual ITupleEnumerator AsCursor() => this;

  /// <summary>
  /// Gets the source owner.
  /// </summary>
  /// <value>
  /// The source owner.
  /// </value>
  protected IDisposer SourceOwner => qo;

  /// <summary>
  /// Gets the current entry.
  /// </summary>
  /// <value>
  /// The current entry.
  /// </value>
  protected TSource CurrentEntry => qe;

  /// <summary>
  /// Resets this instance.
  /// </summary>
  public override void Reset() => icr();

  /// <summary>
  /// Wraps a cursor so it can be stepped like any other typed enumerator.
  /// </summary>
  CursorEnumerator<TValue> BindCursor<TValue>(Cursor3<TValue> cursor) => icc(cursor);

  /// <summary>
  /// The explicit interface member hands back the same node as CurrentEntry, so both always name
  /// one source.
  /// </summary>
  TSource IDerivedScopedEnumerator<TSource, T>.Source => CurrentEntry;

  /// <summary>
  /// Gets or sets the version.
  /// </summary>
  public long Version { protected set; get; }

  /// <summary>
  /// Binds an untyped expression, for callers that need tuples rather than typed items.
  /// </summary>
  ITupleEnumerator BindTuple(IExpression expression) => icg(expression);
}
