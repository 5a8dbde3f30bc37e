/*
 * Disposable session that wraps a dependency-injection service scope, an array of icaf handlers
 * and a SessionState, and keeps handles keyed by DatasourceQuery in a concurrent dictionary.
 * Expiry depends on both its own idle time and the state of its handles.
 */
using qualelia.Computations;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Collections.Concurrent;
using System.Linq;

public sealed partial class ScopeSession : IDisposable
{
    private readonly IServiceScope scope;
    private readonly icaf[] handlers;
    private readonly SessionState state;
    private readonly TimeSpan timeout;
    private DateTime lastAccess;

    /// <summary>
    /// Expired when idle longer than the timeout, compared in milliseconds, or when every handle
    /// has expired; All returns true on an empty dictionary, so a session with no handles counts as
    /// expired.
    /// </summary>
    public bool IsExpired => (DateTime.Now - LastAccess).TotalMilliseconds > Timeout.TotalMilliseconds
        || Handles.Values.All(handle => handle.IsExpired);
    private IServiceScope Scope => scope;
    private ConcurrentDictionary<DatasourceQuery, ScopeHandle> Handles => handles;
    private SessionState State => state;
    private TimeSpan Timeout => timeout;
    private DateTime LastAccess { get => lastAccess; set => lastAccess = value; }
    private icaf[] Handlers => handlers;
}
