/*
 * Scoped enumerator returned by IBoundNode.CreateStream, exposing that bound node back as Source.
 */
using System.Collections;

namespace qualelia.Computations
{
    public interface IBoundEnumerator : System.IDisposable, System.Collections.IEnumerator, System.Collections.IEnumerable, IEnumeratorBase, ITupleEnumerator, IServiceHost, IScopedEnumerator, IDisposer
    {
        IBoundNode Source { get; }
    }
}
