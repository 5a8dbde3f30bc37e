/*
 * Disposable registry of ScopeSession objects keyed by DatasourceQuery in a concurrent dictionary,
 * built with a service provider and an iccn settings object, and refreshed by a
 * System.Threading.Timer.
 */
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Collections.Concurrent;
using System.Threading;

public sealed partial class SessionManager : IDisposable
{
    private readonly IServiceProvider services;
    private readonly Timer refreshTimer;
    private readonly iccn settings;

    private IServiceProvider Services => services;
    /// <summary>
    /// Timer callbacks run on thread-pool threads and can overlap, so Refresh may run concurrently
    /// with itself.
    /// </summary>
    private void OnTimer(object state) => Refresh();
    private iccn Settings => settings;
    private Timer RefreshTimer => refreshTimer;
    private ConcurrentDictionary<DatasourceQuery, ScopeSession> Sessions => entries;
}
