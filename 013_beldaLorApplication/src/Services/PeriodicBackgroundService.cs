using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;

namespace beldaLor.Application.Services;

/// <summary>
/// Simple harness that allows DI-hosted services to schedule some close to periodic background tasks.
/// Based on an example in the documentation for <see cref="BackgroundService"/>.
/// </summary>
public abstract class PeriodicBackgroundService : BackgroundService
{
    private readonly ILogger _logger;
    private readonly TimeSpan _period;

    /// <summary>
    /// Period must fall between one millisecond and int.MaxValue milliseconds, roughly 24.8 days;
    /// anything else throws here.
    /// </summary>
    protected PeriodicBackgroundService(ILogger logger, TimeSpan period)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        
        // The upper bound keeps the period inside what a millisecond int can hold.
        if (period.TotalMilliseconds < 1.0 || period.TotalMilliseconds > int.MaxValue)
        {
            throw new ArgumentOutOfRangeException(nameof(period));
        }
        _period = period;
    }

    /// <summary>
    /// Template method that is called with a periodicity of <see cref="Period"/> after calling
    /// <see cref="BackgroundService.StartAsync"/>. There is no guarantee that unhandled exceptions
    /// that passed through this method are logged anywhere. Errors must be handled inside the method
    /// or be allowed to terminate the process.
    /// </summary>
    /// <returns>A task.</returns>
    protected abstract Task ScheduledWork();

    /// <summary>
    /// Runs <see cref="ScheduledWork"/> at once, then once a <see cref="Period"/> until the host
    /// stops.
    /// </summary>
    protected override async Task ExecuteAsync(CancellationToken stoppingToken)
    {
        // Leaves the host's start first, so the work does not hold it up.
        await Task.Yield();
        while (!stoppingToken.IsCancellationRequested)
        {
            await ScheduledWork();
            try
            {
                await Task.Delay(_period, stoppingToken);
            }
            catch (OperationCanceledException)
            {
                break;
            }
        }
    }

    protected ILogger Logger => _logger;
    protected TimeSpan Period => _period;
}
