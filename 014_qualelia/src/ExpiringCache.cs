/*
 * Named node container that keeps the same IObjectNode values reachable by integer id, by key and
 * by name, plus a pending sequence, each held in a DeferredValue so that an index is built only
 * when first read. A System.Threading.Timer drives eviction through OnEvictTimer, while Window and
 * IsSliding, fixed at construction, hold the time window and whether it slides.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;
using NodaTime;
namespace qualelia.Computations;

public partial class
  ExpiringCache :
  NamedItem, INamedMembers
{
    readonly Boolean isSliding;
    readonly TimeSpan window;
    DeferredValue<IEnumerable<IObjectNode>>
      pendingItems;
    DeferredValue<
      ConcurrentDictionary
      <int, IObjectNode>>
      byId;
    DeferredValue<
      ConcurrentDictionary
      <String, IObjectNode>>
      byKey;
    DeferredValue<
      ConcurrentDictionary
      <String, IObjectNode>>
      byName;
    Timer evictTimer;
    int timerState;
    public TimeSpan Window => this.window;

    protected DeferredValue<
      ConcurrentDictionary
      <string, IObjectNode>>
      ByName
    {
        get => this.byName;
        set => this.byName = value;
    }
    protected
      IReadOnlyDictionary
      <
        string
        , IObjectNode>
      Entries { get; }

    /// <summary>
    /// Parameterless wrapper so the build step fits the Func&lt;T&gt; a DeferredValue takes; the
    /// work itself is in CreateByName.
    /// </summary>
    ConcurrentDictionary
      <
        string
        , IObjectNode>
      LoadByName() =>
      this.CreateByName();

    public Boolean IsSliding => this.isSliding;

    protected IEnumerable<IObjectNode> Values { get; }

    /// <summary>
    /// Same pattern for the key index, built by CreateByKey.
    /// </summary>
    ConcurrentDictionary
      <
        string
        , IObjectNode>
      LoadByKey() =>
      this.CreateByKey();

    /// <summary>
    /// Matches the TimerCallback signature; the state argument is ignored, and each tick runs Evict
    /// on a thread-pool thread, so Evict can run at the same time as readers of the indexes.
    /// </summary>
    void OnEvictTimer(Object state) => this.Evict();

    protected
      DeferredValue
      <IEnumerable
      <IObjectNode
      >>
      PendingItems
    {
        get => this.pendingItems;
        set => this.pendingItems = value;
    }
    protected
      DeferredValue<
        ConcurrentDictionary
      <
        String, IObjectNode>>
      ByKey
    {
        get => this.byKey;
        set => this.byKey = value;
    }
    protected
      IReadOnlyDictionary
      <
        String, IObjectNode>
      Snapshot
    { get; }
    protected
      DeferredValue<
        ConcurrentDictionary
      <
        int,
        IObjectNode>> ById
    {
        get => this.byId;
        set => this.byId = value;
    }
    protected Timer EvictTimer
    {
        get => this.evictTimer;
        private set => this.evictTimer = value;
    }
    protected
      IReadOnlyDictionary
      <
        int, IObjectNode>
      IdSnapshot
    { get; }

    /// <summary>
    /// Same pattern for the id index, built by CreateById.
    /// </summary>
    ConcurrentDictionary
      <
        int, IObjectNode>
      LoadById() =>
      this.CreateById();
}
