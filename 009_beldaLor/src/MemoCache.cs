using System;
using System.Collections.Concurrent;
using System.Linq;

/// <summary>
/// Caches values produced by a factory per key, recording when each entry was created so the oldest
/// can be dropped once the count passes the capacity.
/// </summary>
public class MemoCache<TKey, TValue>
{
    private readonly Func<TKey, TValue> valueFactory;
    private readonly int capacity;
    private readonly FuncBackedCache<TKey, object> locks;
    private readonly ConcurrentDictionary<TKey, CacheEntry> entries;

    public TValue this[TKey key]
    {
        get
        {
            // A miss builds the value with the factory and stores it; eviction then runs on any
            // lookup while the count exceeds capacity.
            var inMemFind = entries.TryGetValue(key, out var entry);
            if (!inMemFind)
            {
                entry = new CacheEntry
                {
                    Value = valueFactory(key),
                    Created = DateTime.Now
                };
                entries[key] = entry;
            }
            if (entries.Count > capacity)
            {
                // Removes the single entry with the earliest creation time; with capacity 10 and
                // 12 entries, one lookup removes one entry, leaving 11.
                if (entries.OrderBy(pair => pair.Value.Created).FirstOrDefault().Key is { } oldestKey)
                    _ = entries.TryRemove(oldestKey, out _);
            }

            return entry.Value;
        }
    }

    private class CacheEntry
    {
        public DateTime Created;
        public TValue Value;
    }
}

public struct TimeRange
{
    public DateTime Start { readonly get; set; }
    public DateTime End { readonly get; set; }

    /// <summary>
    /// Start and End are both taken at type initialisation, so they may differ by a few ticks
    /// rather than being exactly equal.
    /// </summary>
    public static TimeRange Empty { get; } = new()
    {
        Start = DateTime.UtcNow,
        End = DateTime.UtcNow
    };
}
