using System;
using System.Collections.Generic;

// The other half of LazyDictionary: the factory is given at construction and a missing key is
// built on first read.
public partial class LazyDictionary<TKey, TValue>
{
    public LazyDictionary(Func<TKey, TValue> factory)
    {
        this.factory = factory;
        store = new Dictionary<TKey, TValue>();
        Keys = store.Keys;
        Values = store.Values;
    }

    public TValue this[TKey key]
    {
        get
        {
            lock (store)
            {
                if (!store.TryGetValue(key, out var value))
                {
                    value = factory(key);
                    store[key] = value;
                }
                return value;
            }
        }
    }
}
