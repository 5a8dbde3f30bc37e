/*
 * Cursor interfaces form a ladder in which each level redeclares Source with the new modifier to
 * narrow its type. A flat cursor exposes a property accessor, a row cursor a typed accessor, a
 * step cursor the ICursor behind it, and a batch cursor its TCursor. ICursor itself is an
 * expression that Bind turns into a step cursor for a given key.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace qualelia.Computations;

public interface ICursor<TSource, TValue> : IEquatable<IObjectNode>, ICloneable, IDisposable, ITypedExpression<TValue>, IExpression, IObjectNode, IServiceHost, ITypedPropertyAccessor<TValue>, IPropertyAccessor
{
    /// <summary>
    /// Hides an inherited Bind so that callers get a step cursor typed by both source and value.
    /// </summary>
    new IStepCursor<TSource, TValue> Bind(ComputationKey key);

    new ITypedExpression<TSource> Source { get; }
}

public interface IFlatCursor : IDisposable, IEnumerator, IEnumerable, IEnumeratorBase, ITupleEnumerator, IServiceHost
{
    new IPropertyAccessor Source { get; }
}

public interface IRowCursor<TValue> : IEnumeratorOf<TValue>, IEnumerator<TValue>, IEnumerable<TValue>, IDisposable, IEnumerator, IEnumerable, ITypedEnumerator<TValue>, IEnumeratorBase, ITupleEnumerator, IServiceHost, IFlatCursor
{
    new ITypedPropertyAccessor<TValue> Source { get; }
}

public interface IStepCursor<TSource, TValue> : IDisposable, IEnumerator, IEnumerable, ITypedEnumerator<TValue>, IEnumeratorOf<TValue>, IEnumerator<TValue>, IEnumerable<TValue>, IEnumeratorBase, ITupleEnumerator, IServiceHost, IRowCursor<TValue>, IFlatCursor
{
    new ICursor<TSource, TValue> Source { get; }
}

public interface IBatchCursor<TCursor, TSource, TValue> : IDisposable, IEnumerator, IEnumerable, IDerivedEnumerator<TCursor, TValue>, ITypedEnumerator<TValue>, IEnumeratorOf<TValue>, IEnumerator<TValue>, IEnumerable<TValue>, IEnumeratorBase, ITupleEnumerator, IServiceHost, IStepCursor<TSource, TValue>, IRowCursor<TValue>, IFlatCursor
    where TCursor : ICursor<TSource, TValue>
{
    new TCursor Source { get; }
}
