using System.Reflection;
using beldaLor.Application.Services;
using beldaLor.Computation;
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging.Abstractions;

namespace beldaLor.Tests.Web;

public class HostedServiceTests
{
    [Fact]
    public async Task CacheRefresherRunsInTheBackEndAndPrunesExpiredChannelGroupsAtOnce()
    {
        await using BackEndHost host = await BackEndHost.StartAsync(BackEndHost.FolderWithMigratedDatabase());
        var hosted = host.App.Services.GetServices<IHostedService>().OfType<SAFilterChannelGroupCacheRefresherService>().Single();
        Assert.False(hosted.ExecuteTask.IsCompleted);

        using var cache = new ChannelGroupCache(host.App.Services);
        var memoryCache = (MemoryCache)typeof(ChannelGroupCache)
            .GetProperty("MemoryCache", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(cache);
        var evicted = new TaskCompletionSource<EvictionReason>(TaskCreationOptions.RunContinuationsAsynchronously);
        memoryCache.Set("group", new object(), new MemoryCacheEntryOptions { AbsoluteExpiration = DateTimeOffset.UtcNow.AddMilliseconds(1) }
            .RegisterPostEvictionCallback((_, _, reason, _) => evicted.TrySetResult(reason)));
        await Task.Delay(20);

        var refresher = new SAFilterChannelGroupCacheRefresherService(cache, NullLogger<SAFilterChannelGroupCacheRefresherService>.Instance);
        await refresher.StartAsync(CancellationToken.None);
        EvictionReason reason = await evicted.Task.WaitAsync(TimeSpan.FromSeconds(30));
        await refresher.StopAsync(CancellationToken.None);

        Assert.Equal(EvictionReason.Expired, reason);
        Assert.False(refresher.ExecuteTask.IsFaulted);
    }
}
