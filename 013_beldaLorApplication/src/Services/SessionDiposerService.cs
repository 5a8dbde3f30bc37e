using beldaLor.Infrastructure;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;

namespace beldaLor.Application.Services;

public sealed class SessionDiposerService : PeriodicBackgroundService
{
    private readonly IServiceProvider _serviceProvider;

    private IServiceProvider SP => _serviceProvider;

    /// <summary>
    /// Background service that frees resources used to store session info
    /// for expired sessions.
    /// That resources are allocated in related by a *.Exchanger
    /// service the method of which is called in asynchronous http request handled by kestrel.
    /// So the disposing of those objects is not deterministic and may never happen.
    /// </summary>
    /// <param name="serviceProvider"></param>
    /// <param name="logger"></param>
    public SessionDiposerService(IServiceProvider serviceProvider, ILogger logger) :
        base(logger, TimeSpan.FromSeconds(10))
    {
        _serviceProvider = serviceProvider;
    }

    protected override async Task ScheduledWork()
    {
        using var verificationScope = SP.CreateScope();
        var context = verificationScope.ServiceProvider.GetRequiredService<OldBeldaLorDbContext>();
        var configuration = verificationScope.ServiceProvider.GetRequiredService<IConfiguration>();
        // Falls back to sixty minutes when the setting is missing.
        var expiringTimeInMinutes = configuration.GetSection("sessionExpiringTimeInMinutes").Get<int?>() ?? 60;
        // Subtracts the expiry time and twenty seconds from now; with the default sixty this
        // gives now minus 60:20, a moment in the past.
        var twentyMinutesAgo = DateTime.UtcNow.AddMinutes(-expiringTimeInMinutes).AddSeconds(-20);
        // Config and Client are loaded eagerly because the loop below reads and changes them.
        var timedOutSessions = context.Sessions.Include(s => s.Config).Include(s => s.Client).Where(s =>
                                                                                    s.Config.Time != null &&
                                                                                    s.Config.Time.Value <=
                                                                                    twentyMinutesAgo).ToList();
        if (timedOutSessions.Any())
        {
            Logger.LogInformation($"gathering {timedOutSessions.Count} time out sessions for disposing:");
        }
        foreach (var session in timedOutSessions)
        {
            Logger.LogInformation($"Freeing {session.Client.Name} -> {session.Config.Time!.Value:hh:mm:ss}");
            // Detaches the session from its client before removal so the tracked client no longer
            // points at it.
            session.Client.Session = null; // remove session from client to free memory
            context.Sessions.Remove(session);
        }

        // One save commits every removal of this run together; with nothing found it writes
        // nothing.
        await context.SaveChangesAsync();
    }
}
