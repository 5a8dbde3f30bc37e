/*
 * Exposes a SortedSet through IReadOnlyCollection, and the non-generic enumerator forwards to the
 * generic GetEnumerator.
 */
using System.Collections.Generic;

partial class ReadOnlySortedSet<T> : IReadOnlyCollection<T>
{
    SortedSet<T> items;

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();

    public int Count { get; }
}
