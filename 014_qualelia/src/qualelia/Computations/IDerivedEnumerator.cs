/*
 * Typed enumerator whose Source is narrowed to a caller-chosen TExpression, constrained to
 * ITypedExpression<T> so values still come out as T.
 */
using System;
using System.Collections.Generic;

namespace qualelia.Computations
{
    public interface IDerivedEnumerator<TExpression, T> : IDisposable, System.Collections.IEnumerator, System.Collections.IEnumerable, ITypedEnumerator<T>, IEnumeratorOf<T>, IEnumerator<T>, IEnumerable<T>, IEnumeratorBase, ITupleEnumerator, IServiceHost where TExpression : ITypedExpression<T>
    {
        TExpression Source { get; }
    }
}
