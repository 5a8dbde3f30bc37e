/*
 * Abstract read-only list whose subclasses supply the indexer and Count. Both the generic and the
 * non-generic enumeration paths return a nested Enumerator bound to this list, which tracks an
 * index and the current item. Reset rewinds the index to zero, and Dispose does nothing.
 */
using System.Collections;
using System.Collections.Generic;

public abstract partial class ReadOnlyListBase<T> : IReadOnlyList<T>
{
    public abstract T this[int index] { get; }
    public abstract int Count { get; }

    IEnumerator IEnumerable.GetEnumerator() => new Enumerator(this);

    protected ReadOnlyListBase() { }

    public IEnumerator<T> GetEnumerator() => new Enumerator(this);

    public partial class Enumerator : IEnumerator<T>
    {
        private ReadOnlyListBase<T> list;
        private int index;

        public T Current { get; private set; }
        public void Dispose() { }
        object IEnumerator.Current => Current;
        public void Reset() => index = 0;
    }
}
