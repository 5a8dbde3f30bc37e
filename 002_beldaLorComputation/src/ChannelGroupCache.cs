using System.Diagnostics.CodeAnalysis;
using Microsoft.Extensions.Caching.Memory;
using qualelia.Computations.ChartDataRequest;
using qualelia.Computations.R2IF;
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.Datasignals;
using beldaLor.Domain.Entities.SignalGroupItems;
using beldaLor.Domain.Repository;
using beldaLor.Domain.Repository.Datasignals;
using beldaLor.Domain.Repository.SignalGroupItems;
using beldaLor.Infrastructure.Helper;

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
}
