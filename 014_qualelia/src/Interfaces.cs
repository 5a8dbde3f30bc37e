/*
 * Adds the interface plumbing to the series and cursor base types: Compile and both explicit
 * CreateCursor members of SeriesBase end in the subclass's CreateCursor, and each cursor exposes
 * its owning series and the cursor over its source values.
 */
using qualelia.Computations.Structures;

using System;
using qualelia.Computations;
namespace qualelia.Computations;

public abstract partial class SeriesBase<TSource, TResult> : ComputationBase<TResult>, ISeriesType<TSource, TResult>, ISourceProvider, ICursorFactory<TResult>
{
    IExpression ISourceProvider.Source => Source;

    /// <summary>
    /// Compiling is nothing but cursor creation, so each Compile call yields whatever the
    /// subclass's CreateCursor builds for that key.
    /// </summary>
    public override ITypedEnumerator<TResult> Compile(ComputationKey key) => CreateCursor(key);

    ISeriesCursor<TResult> ICursorFactory<TResult>.CreateCursor(ComputationKey key) => CreateCursor(key);

    public ITypedExpression<TSource> Source => source;

    IInnerCursorHolder ISourceProvider.CreateCursor(ComputationKey key) => CreateCursor(key);
}

public sealed partial class TypeHolder<TSource, TResult> : ITypeCursorFactory
{
    public Type TargetType => targetType;

    ISourceProvider ITypeCursorFactory.CreateSource(IExpression expression) => CreateSource(expression);
}

public abstract partial class SeriesCursorBase<TSeries, TSource, TResult> : SequenceCursor<TResult>, ISeriesCursorOf<TSource, TResult>, IDerivedEnumerator<TSeries, TResult>, ISeriesOwner<TSeries, TSource, TResult>, IInnerCursorHolder
    where TSeries : ISeriesType<TSource, TResult>
{
    /// <summary>
    /// Series and both explicit Source properties return the same series field, so these three
    /// views cannot diverge.
    /// </summary>
    public TSeries Series => series;

    public ITypedEnumerator<TSource> InnerCursor => innerCursor;

    TSeries IDerivedEnumerator<TSeries, TResult>.Source => Series;

    TSeries ISeriesOwner<TSeries, TSource, TResult>.Source => Series;

    ITupleEnumerator IInnerCursorHolder.InnerCursor => InnerCursor;
}
