using qualelia.Computations;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;

/// <summary>
/// Handle for one computation inside a ScopeSession, holding the computation, a boolean predicate
/// source, names, an index and an idle timeout. IsExpired compares local time elapsed since
/// LastAccess against the timeout: with a 5-minute timeout, a handle last touched 6 minutes ago is
/// expired.
/// </summary>
public sealed class ScopeHandle
{
    private readonly ScopeSession owner;
    private readonly icak computation;
    private readonly PredicateSource<bool> predicate;
    private readonly IEnumerable<string> names;
    private readonly int index;
    private readonly TimeSpan timeout;
    private DateTime lastAccess;

    public bool IsExpired => DateTime.Now - LastAccess > Timeout;
    private TimeSpan Timeout => timeout;
    private icak Computation => computation;
    private IEnumerable<string> Names => names;
    private DateTime LastAccess { get => lastAccess; set => lastAccess = value; }
    public int Index => index;
    public ScopeSession Owner => owner;
    private PredicateSource<bool> Predicate => predicate;
}
