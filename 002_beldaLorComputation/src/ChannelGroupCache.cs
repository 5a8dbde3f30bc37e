using System.Diagnostics.CodeAnalysis;
using Microsoft.Extensions.Caching.Memory;
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Computation;

public sealed partial class ChannelGroupCache : IDisposable {
    /// <summary>
    /// Pool of semaphores shared across cache slots, so each loaded channel group is locked through
    /// one of these rather than a lock per entry.
    /// </summary>
    private IReadOnlyList<SemaphoreSlim> SemaphoreSlimPool { get; }
    private IServiceProvider ServiceProvider { get; }
    /// <summary>
    /// Owned by this instance and released when the cache is disposed.
    /// </summary>
    private MemoryCache MemoryCache { get; }

    public ChannelGroupCache(IServiceProvider serviceProvider)
    {
        ServiceProvider = serviceProvider;
        MemoryCache = new MemoryCache(new MemoryCacheOptions());
        SemaphoreSlimPool = Enumerable.Range(0, Environment.ProcessorCount)
            .Select(_ => new SemaphoreSlim(1, 1))
            .ToList();
    }

    /// <summary>
    /// Removes the cached channel groups whose expiration has passed, that is those not used within
    /// their expiration time; the others stay.
    /// </summary>
    public void HandleChannelGroupTimeouts()
    {
        MemoryCache.Compact(0.0);
    }

    public void Dispose()
    {
        MemoryCache.Dispose();
        foreach (var semaphoreSlim in SemaphoreSlimPool)
            semaphoreSlim.Dispose();
    }
}
