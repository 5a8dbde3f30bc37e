using System.Collections.Generic;

namespace qualelia.Computations
{
    /// <summary>
    /// Typed form of <see cref="CursorValue"/>.
    /// </summary>
    public interface CursorEnumerator<T> : CursorValue, ITypedEnumerator<T>, IEnumeratorOf<T>, IEnumerator<T>, IEnumerable<T>, IDisposable, System.Collections.IEnumerator, System.Collections.IEnumerable, IEnumeratorBase, ITupleEnumerator, IServiceHost
    {
    }
}
