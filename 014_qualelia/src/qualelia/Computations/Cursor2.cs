using System.Collections.Generic;

namespace qualelia.Computations
{
    /// <summary>
    /// Typed form of <see cref="CursorBase2"/>.
    /// </summary>
    public interface Cursor2<T> : CursorBase2, ITypedEnumerator<T>, IEnumeratorOf<T>, IEnumerator<T>, IEnumerable<T>, IDisposable, System.Collections.IEnumerator, System.Collections.IEnumerable, IEnumeratorBase, ITupleEnumerator, IServiceHost
    {
    }
}
