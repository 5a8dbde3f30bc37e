/*
 * Typed tuple enumerator combining IEnumeratorOf<T> operations with an ITypedExpression<T> Source;
 * typed Compile calls return it.
 */
using System;
using System.Collections.Generic;

namespace qualelia.Computations
{
    public interface ITypedEnumerator<T> : IEnumeratorOf<T>, IEnumerator<T>, IEnumerable<T>, IDisposable, System.Collections.IEnumerator, System.Collections.IEnumerable, IEnumeratorBase, ITupleEnumerator, IServiceHost
    {
        ITypedExpression<T> Source { get; }
    }
}
