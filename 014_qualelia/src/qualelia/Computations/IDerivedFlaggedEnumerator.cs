/*
 * Flagged typed enumerator whose source is a mutable node of a caller-chosen type TExpression.
 */
using System;
using System.Collections.Generic;

namespace qualelia.Computations
{
    public interface IDerivedFlaggedEnumerator<TExpression, T> : IDisposable, System.Collections.IEnumerator, System.Collections.IEnumerable, IDerivedEnumerator<TExpression, T>, ITypedEnumerator<T>, IEnumeratorOf<T>, IEnumerator<T>, IEnumerable<T>, ITypedFlaggedEnumerator<T>, IEnumeratorBase, ITupleEnumerator, IServiceHost, IFlaggedEnumerator where TExpression : ITypedMutableNode<T>
    {
        /// <summary>
        /// Hides the inherited Source members; code holding a base interface reference gets that
        /// interface's Source type instead.
        /// </summary>
        TExpression Source { get; }
    }
}
