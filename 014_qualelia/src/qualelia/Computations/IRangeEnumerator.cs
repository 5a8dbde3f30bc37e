/*
 * Tuple enumerator that also reports Begin, End and Span as long values.
 */
using System;
using System.Collections;

namespace qualelia.Computations
{
    public interface IRangeEnumerator : IDisposable, IEnumerator, IEnumerable, IEnumeratorBase, ITupleEnumerator, IServiceHost
    {
        long Begin { get; }
        long Span { get; }
        long End { get; }
    }
}
