/*
 * Presents values through IList<TValue>, backed by a dictionary keyed by TKey and a list of
 * values. Most of the mutation and lookup members shown throw NotSupportedException, and the
 * setter messages point callers to an Add method instead. IsSealed can be changed only from inside
 * the class.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

internal partial class ReadOnlyIndexedList<TKey, TValue> : IList<TValue>
{
    private readonly Dictionary<TKey, TValue> dictionary;
    private readonly List<TValue> items;
    private bool isSealed;

    public void Add(TValue item) => throw new NotSupportedException();

    public bool IsSealed
    {
        get => isSealed;
        private set => isSealed = value;
    }

    /// <summary>
    /// IndexerName emits the keyed indexer under the name KeyedItem, which keeps it apart from the
    /// set_Item method below.
    /// </summary>
    [IndexerName("KeyedItem")]
    public TValue this[TKey key] { set => throw new NotSupportedException("Use Add() instead."); }

    public int IndexOf(TValue item) => throw new NotSupportedException();

    public void RemoveAt(int index) => throw new NotSupportedException();

    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

    public bool Remove(TValue item) => throw new NotSupportedException();

    public bool IsReadOnly => false;

    public bool Contains(TValue item) => throw new NotSupportedException();

    public void Insert(int index, TValue item) => throw new NotSupportedException();

    /// <summary>
    /// SpecialName marks set_Item as a special-named method; calling it always throws.
    /// </summary>
    [SpecialName]
    public void set_Item(int index, TValue value) => throw new NotSupportedException("Use Add() instead.");

    public int Count { get; }
}
