/*
 * Disposable holder of a session's loaded data: timestamps, tags, labels, ichaav values, filter
 * conditions, array elements, a duration, a completeness flag and owned IDisposable resources.
 * Each property returns its array reference itself, not a copy, so a caller that writes into an
 * array changes this state for everyone who shares it.
 */
using beldaLor.DataProcessing.Data;
using qualelia.Computations.HdApi;
using qualelia.Computations;
using System;

public sealed partial class SessionState : IDisposable
{
    private readonly bool isComplete;
    private readonly long[] timestamps;
    private readonly string[] tags;
    private readonly string[] labels;
    private readonly ichaav[] values;
    private readonly FilterCondition[] conditions;
    private readonly ArrayElement[] elements;
    private readonly TimeSpan duration;
    private readonly IDisposable[] disposables;

    public string[] Labels => labels;
    public TimeSpan Duration => duration;
    public string[] Tags => tags;
    public IDisposable[] Disposables => disposables;
    public long[] Timestamps => timestamps;
    public ArrayElement[] Elements => elements;
    public ichaav[] Values => values;
    public FilterCondition[] Conditions => conditions;
    public bool IsComplete => isComplete;
}
