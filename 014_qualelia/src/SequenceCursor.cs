using System;
using System.Collections;
using System.Collections.Generic;
namespace qualelia.Computations;

/// <summary>
/// Forward cursor over computed values; the range, position and mode fields are read-only after
/// construction.
/// </summary>
public abstract class SequenceCursor<T> :
  ServiceHost,
  IEnumeratorOf<T>
{
    readonly ComputationKey request;
    readonly long offset, limit, position, size, capacity, version2;
    readonly CursorState2 mode;
    readonly ValueKind options;
    T current;
    readonly IVectorMath<T> output;
    bool isDone;

    public abstract Boolean MoveNext();
    public abstract void Reset();
    public abstract Boolean MoveNext(long steps);
    public abstract Boolean SeekTo(long target);
    public abstract Boolean Advance();
    public CursorState2 Mode => this.mode;
    IEnumerator
      IEnumerable.GetEnumerator() =>
      this.GetEnumerator();
    public long Offset => this.offset;
    /// <summary>
    /// Derived cursors set Current as they advance; callers only read it.
    /// </summary>
    public T Current { get => this.current; protected set => this.current = value; }
    public long Limit => this.limit;
    /// <summary>
    /// Only this class can change IsDone, so derived cursors cannot clear it directly.
    /// </summary>
    protected Boolean IsDone { get => this.isDone; private set => this.isDone = value; }
    /// <summary>
    /// The cursor returns itself as its enumerator, so two foreach loops over one instance share
    /// position.
    /// </summary>
    public IEnumerator<T> GetEnumerator() => this;
    public long Capacity => this.capacity;
    public T Value { get; }
    public IVectorMath<T> Output => this.output;
    IScalar IEnumeratorBase.Output => this.Output;
    public ValueKind Options => this.options ;
    public long Size => this.size;
    public ComputationKey Request => this.request;
    public long Version2 => this.version2;
    /// <summary>
    /// The untyped Current boxes value types on each read.
    /// </summary>
    object IEnumerator.Current => this.Current;
    object IEnumeratorBase.Value => this.Value;
    public long Position => this.position;
}
