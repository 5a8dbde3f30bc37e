/*
 * Runs the channel group cache's timeout handling on the periodic harness every fifteen minutes,
 * with the first pass as soon as the host starts the service.
 */
using beldaLor.Computation;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;

namespace beldaLor.Application.Services;

/// <summary>
/// Periodic task that prunes untouched <see cref="ChannelGroup"/> instances from the <see cref="ChannelGroupCache"/>.
/// </summary>
public sealed class SAFilterChannelGroupCacheRefresherService : PeriodicBackgroundService
{
    private readonly ChannelGroupCache _channelGroupCache;

    private ChannelGroupCache Cache => _channelGroupCache;

    /// <summary>
    /// The period is fixed at fifteen minutes, inside the base class's accepted range of one
    /// millisecond to int.MaxValue milliseconds.
    /// </summary>
    public SAFilterChannelGroupCacheRefresherService(ChannelGroupCache channelGroupCache,                                                     
                                                     ILogger<SAFilterChannelGroupCacheRefresherService> loggerChannelGroupCacheMaintenanceService) :
                                                     base(loggerChannelGroupCacheMaintenanceService,TimeSpan.FromMinutes(15.0))
    {
        _channelGroupCache = channelGroupCache ?? throw new ArgumentNullException(nameof(channelGroupCache));
    }

    protected override Task ScheduledWork()
    {
        // An exception from the cache is caught here, so a failed pass still returns a completed
        // task and the next pass runs fifteen minutes later.
        try
        {
            _channelGroupCache.HandleChannelGroupTimeouts();
        }
        catch (Exception e)
        {
        }

        return Task.CompletedTask;
    }
}
