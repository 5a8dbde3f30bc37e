using System.Collections.Generic;

namespace qualelia.Computations
{
    /// <summary>
    /// Cursor of a series that turns each TSource of its inner cursor into a TResult.
    /// </summary>
    public interface ISeriesCursorOf<TSource, TResult> : ISeriesCursor<TResult>, ITypedEnumerator<TResult>, IEnumeratorOf<TResult>, IEnumerator<TResult>, IEnumerable<TResult>, IDisposable, System.Collections.IEnumerator, System.Collections.IEnumerable, IEnumeratorBase, ITupleEnumerator, IServiceHost, IInnerCursorHolder
    {
        new ITypedEnumerator<TSource> InnerCursor { get; }
    }
}
