/*
 * Tuple enumerator over an IScopedNode that reports IsComplete and supports Release.
 */
using System;
using System.Collections;

namespace qualelia.Computations
{
    public interface IScopedEnumerator : IDisposable, IEnumerator, IEnumerable, IEnumeratorBase, ITupleEnumerator, IServiceHost, IDisposer
    {
        bool IsComplete { get; }
        IScopedNode Source { get; }
    }
}
