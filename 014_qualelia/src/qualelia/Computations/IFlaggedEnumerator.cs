/*
 * Tuple enumerator that exposes an IMutableNode as its Source.
 */
using System;
using System.Collections;

namespace qualelia.Computations
{
    public interface IFlaggedEnumerator : IDisposable, IEnumerator, IEnumerable, IEnumeratorBase, ITupleEnumerator, IServiceHost
    {
        IMutableNode Source { get; }
    }
}
