using System.Collections.Generic;

namespace qualelia.Computations
{
    /// <summary>
    /// Typed cursor that a series hands out for one computation key.
    /// </summary>
    public interface ISeriesCursor<T> : ITypedEnumerator<T>, IEnumeratorOf<T>, IEnumerator<T>, IEnumerable<T>, IDisposable, System.Collections.IEnumerator, System.Collections.IEnumerable, IEnumeratorBase, ITupleEnumerator, IServiceHost
    {
    }
}
