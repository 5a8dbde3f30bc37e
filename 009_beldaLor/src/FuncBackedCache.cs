/*
 * Specialises LazyDictionary by handing a key-to-value factory straight to the base constructor.
 */
using System;

public class FuncBackedCache<TKey, TValue> : LazyDictionary<TKey, TValue>
{
    public FuncBackedCache(Func<TKey, TValue> factory) : base(factory) { }
}
