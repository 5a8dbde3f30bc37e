/*
 * Caches of constructor and accessor callbacks. The caches are keyed by Type, by PropertyInfo, or
 * by a tuple of four types. Each private helper in CompiledInvokerCache forwards to the Create
 * method of the cache class whose generic arity matches its argument count, from zero to three.
 */
using System;
using System.Collections.Concurrent;
using System.Reflection;
namespace qualelia.Computations;

internal static class CompiledInvokerCache
{
    /// <summary>
    /// The key is a Tuple of four types, which compares by its items. Two lookups with the same
    /// four types therefore share one cached callback.
    /// </summary>
    private static readonly ConcurrentDictionary<Tuple<Type, Type, Type, Type>, Callback3<object, object, object>> invokers = new ConcurrentDictionary<Tuple<Type, Type, Type, Type>, Callback3<object, object, object>>();

    private static object CreateWithTwo<T1, T2>(Type type, T1 first, T2 second)
    {
        return TwoArgumentCache<T1, T2>.Create(type, first, second);
    }

    private static object CreateWithThree<T1, T2, T3>(Type type, T1 first, T2 second, T3 third)
    {
        return ThreeArgumentCache<T1, T2, T3>.Create(type, first, second, third);
    }

    private static object CreateWithOne<T1>(Type type, T1 first)
    {
        return SingleArgumentCache<T1>.Create(type, first);
    }

    private static object CreateDefault(Type type)
    {
        return ConstructorCache.Create(type);
    }
}

internal static partial class ConstructorCache
{
    private static readonly ConcurrentDictionary<Type, IUntypedCallback> constructors = new ConcurrentDictionary<Type, IUntypedCallback>();
}

internal static partial class SingleArgumentCache<T1>
{
    /// <summary>
    /// Because these classes are generic, each closed combination of argument types, such as
    /// SingleArgumentCache&lt;int&gt; or SingleArgumentCache&lt;string&gt;, gets its own static
    /// dictionary.
    /// </summary>
    private static readonly ConcurrentDictionary<Type, Callback1<T1>> constructors = new ConcurrentDictionary<Type, Callback1<T1>>();
}

internal static partial class TwoArgumentCache<T1, T2>
{
    private static readonly ConcurrentDictionary<Type, Callback2<T1, T2>> constructors = new ConcurrentDictionary<Type, Callback2<T1, T2>>();
}

internal static partial class ThreeArgumentCache<T1, T2, T3>
{
    private static readonly ConcurrentDictionary<Type, Callback3<T1, T2, T3>> constructors = new ConcurrentDictionary<Type, Callback3<T1, T2, T3>>();
}

internal static class PropertyAccessorCache<TTarget, TValue>
{
    private static readonly ConcurrentDictionary<PropertyInfo, Mapper<TTarget, TValue>> accessors = new ConcurrentDictionary<PropertyInfo, Mapper<TTarget, TValue>>();
}
