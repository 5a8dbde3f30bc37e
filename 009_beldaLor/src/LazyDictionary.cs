/*
 * Dictionary wrapper that holds a value factory and a backing store, both reachable by derived
 * classes, and offers read-only views of its keys and values.
 */
using System;
using System.Collections.Generic;

public partial class LazyDictionary<TKey, TValue>
{
    protected Func<TKey, TValue> factory;
    protected Dictionary<TKey, TValue> store;

    public IReadOnlyCollection<TKey> Keys { get; }

    public IReadOnlyCollection<TValue> Values { get; }
}
