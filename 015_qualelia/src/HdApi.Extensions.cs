/*
 * Extension methods turn AckType, EventTriggerType and AccessType values into yes/no checks, each
 * by an equality test against one enum member. The remaining types are data holders and cache
 * shells. Blocks and chunks expose read-only fields through getters. A stream reader wrapper keeps
 * its own settable current item beside the reader it wraps. Partial cache classes give readable
 * names to concurrent dictionaries and request lists. An interceptor class derived from gRPC's
 * Interceptor is the root that the error handler classes build on.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using Grpc.Core;
using Grpc.Core.Interceptors;
using selnoNix.V1;

#region Extensions

public static class AckTypeExtensions {
    static readonly IReadOnlyDictionary<AckType, string> AckTypeNames;
    #region Methods
    /// <summary>
    /// Each check matches exactly one member, so a value other than Ok, Warning, Error or Abort
    /// makes all four methods return false.
    /// </summary>
    public static Boolean IsOk(this AckType a) {
        return a == AckType.Ok;
    }
    public static Boolean IsWarning(this AckType a) {
        return a == AckType.Warning;
    }
    public static Boolean IsError(this AckType a) {
        return a == AckType.Error;
    }
    public static Boolean IsAbort(this AckType a) {
        return a == AckType.Abort;
    }
    #endregion
}

public static class EventExtensions {
}

public static class EventTriggerTypeExtensions {
    static readonly IReadOnlyDictionary<EventTriggerType, string> TriggerTypeNames;
    #region Methods
    /// <summary>
    /// This is a plain equality test, so a value equal to none of Immediate, Edge or App makes all
    /// three checks false.
    /// </summary>
    public static Boolean IsImmediate(this EventTriggerType a) {
        return a == EventTriggerType.Immediate;
    }
    public static Boolean IsEdge(this EventTriggerType a) {
        return a == EventTriggerType.Edge;
    }
    public static Boolean IsApp(this EventTriggerType a) {
        return a == EventTriggerType.App;
    }
    #endregion
}

public static class AccessTypeExtensions {
    #region Methods
    public static Boolean IsCyclic(this AccessType a) {
        return a == AccessType.Cyclic;
    }
    public static Boolean IsCurrent(this AccessType a) {
        return a == AccessType.Current;
    }
    /// <summary>
    /// Unspecified has its own check, so callers don't have to infer it from Cyclic and Current
    /// both being false.
    /// </summary>
    public static Boolean IsUnspecified(this AccessType a) {
        return a == AccessType.Unspecified;
    }
    #endregion
}
#endregion

public partial class StreamReaderWrapper<T> : IAsyncStreamReader<T> {
    readonly IAsyncStreamReader<T> _innerReader;

    T _current;
    public IAsyncStreamReader<T> InnerReader => _innerReader;

    /// <summary>
    /// Current is stored in its own field with a public setter, so it can differ from
    /// InnerReader.Current until something assigns it.
    /// </summary>
    public T Current {
        get => _current;
        set => this._current = value;
    }
}

public sealed partial class SignalDataCache {
    /// <summary>
    /// The outer key is ichal, and each entry holds a read-only map from ichabl keys to DataBlock.
    /// </summary>
    ConcurrentDictionary<ichal, IReadOnlyDictionary<ichabl, DataBlock>> BlockCache
        => gy;

    /// <summary>
    /// A ConcurrentDictionary lets these per-key flags be read and updated from several threads
    /// without outside locking.
    /// </summary>
    ConcurrentDictionary<ichal, Boolean> LoadedStates => gx;

    /// <summary>
    /// Unlike the two maps above, this is typed as a plain IDictionary, so its interface gives no
    /// thread-safety guarantee.
    /// </summary>
    IDictionary<ichal, IList<ichabl>> RequestedSignals
        => gw;
}

/// <summary>
/// The getters return the stored array references themselves, so callers can change elements even
/// though the fields can't be reassigned.
/// </summary>
public sealed class DataBlock {
    public static readonly DataBlock Empty;
    readonly String[] _signalIds;
    readonly Int64[] _timestamps;
    readonly Boolean?[] _digitalValues;
    readonly qualelia.Computations.Structures.Candlestick[] _firstCandlesticks;
    readonly qualelia.Computations.Structures.Candlestick[] _secondCandlesticks;
    readonly String[] _textValues;
    readonly qualelia.Computations.Structures.Candlestick[] _thirdCandlesticks;

    #region Properties
    public String[] SignalIds => this._signalIds;
    public String[] TextValues => this._textValues;
    public qualelia.Computations.Structures.Candlestick[] SecondCandlesticks => this._secondCandlesticks;
    public Boolean?[] DigitalValues => this._digitalValues;
    public qualelia.Computations.Structures.Candlestick[] ThirdCandlesticks => this._thirdCandlesticks;
    public qualelia.Computations.Structures.Candlestick[] FirstCandlesticks => this._firstCandlesticks;
    public Int64[] Timestamps => this._timestamps;
    #endregion
}

public abstract class NamedItem : ichabn {
    readonly String _name;

    public String Name => this._name;
}

public abstract partial class SelectionBase : IEquatable<ichabr>, IEquatable<SelectionBase>, ichabr {
    readonly ichabq _key;

    public abstract ichabn GetItem();
    /// <summary>
    /// Equality with another SelectionBase is abstract, so each subclass decides which state makes
    /// two selections equal.
    /// </summary>
    public abstract Boolean Equals(SelectionBase a);

    public ichabq Key => _key;
}

public sealed partial class EventDataCache {
    /// <summary>
    /// Each ichaac key maps to a nested read-only dictionary of EventBlock values keyed by ae.
    /// </summary>
    ConcurrentDictionary<ichaac, IReadOnlyDictionary<ae, EventBlock>> EventsByStore => hr;

    IDictionary<ichaac, IList<ichabp>> RequestedEvents
        => hq;
}

/// <summary>
/// Holds fourteen arrays plus two string-keyed dictionaries of Double[] and String[] arrays, all
/// exposed directly by getters.
/// </summary>
public sealed class EventBlock {
    public static readonly EventBlock Empty;
    readonly String[] _ids;
    readonly Int64[] _numbers;
    readonly String[] _names;
    readonly String[] _descriptions;
    readonly DateTime[] _timestamps;
    readonly String[] _types;
    readonly Int64[] _durations;
    readonly String[] _sources;
    /// <summary>
    /// Unlike Timestamps, end times are nullable, so an entry can have no end time.
    /// </summary>
    readonly DateTime?[] _endTimes;
    readonly String[] _categories;
    readonly String[] _triggers;
    readonly String[] _acknowledgements;
    readonly Boolean[] _activeFlags;
    readonly String[] _comments;
    readonly IReadOnlyDictionary<String, Double[]> _numericFields;
    readonly IReadOnlyDictionary<String, String[]> _textFields;

    #region Properties
    public String[] Categories => this._categories;
    public DateTime[] Timestamps => this._timestamps;
    public DateTime?[] EndTimes => this._endTimes;
    public String[] Descriptions => this._descriptions;
    public Boolean[] ActiveFlags => this._activeFlags;
    public IReadOnlyDictionary<String, String[]> TextFields => this._textFields;
    public Int64[] Durations => this._durations;
    public String[] Acknowledgements => this._acknowledgements;
    public String[] Types => this._types;
    public String[] Comments => this._comments;
    public String[] Ids => this._ids;
    public String[] Triggers => this._triggers;
    public IReadOnlyDictionary<String, Double[]> NumericFields => this._numericFields;
    public Int64[] Numbers => this._numbers;
    public String[] Sources => this._sources;
    public String[] Names => this._names;
    #endregion
}

/// <summary>
/// No Interceptor methods are overridden, so every call passes through with the base class's
/// default behaviour.
/// </summary>
public class HdApiInterceptor : Interceptor {
    public HdApiInterceptor() { }
}

/// <summary>
/// Both constructors pass the factory to the base type: one takes an asynchronous Task&lt;T&gt;
/// factory and the other a synchronous one.
/// </summary>
public sealed class DeferredValue<T> : icba<T> {
    public DeferredValue(Func<System.Threading.Tasks.Task<T>> a) : base(a) { }
    public DeferredValue(Func<T> a) : base(a) { }
}

public sealed partial class EventListCache {
    /// <summary>
    /// Unlike EventDataCache, each key maps straight to a single EventBlock instead of a nested
    /// dictionary.
    /// </summary>
    ConcurrentDictionary<ichaac, EventBlock> Events => ia;

    IDictionary<ichaac, IList<ichabu>> PendingRequests
        => hz;
}

public sealed class DataChunk<T> {
    public static readonly DataChunk<T> Empty;
    readonly IReadOnlyList<String> _names;
    readonly IReadOnlyList<Int64> _timestamps;
    readonly IReadOnlyList<T> _values;
    readonly Boolean _isComplete;
    readonly Int32 _totalCount;
    #region Properties
    /// <summary>
    /// TotalCount is a stored field, not computed from the length of Values or Timestamps.
    /// </summary>
    public Int32 TotalCount => _totalCount;
    public IReadOnlyList<Int64> Timestamps => this._timestamps;
    public Boolean IsComplete => this._isComplete;
    public IReadOnlyList<T> Values => this._values;
    public IReadOnlyList<String> Names => this._names;
    #endregion
}
