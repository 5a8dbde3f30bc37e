/*
 * Abstract cursor that yields values of T for one ComputationKey request; subclasses supply the
 * movement (MoveNext, MoveNext(steps), SeekTo, Advance, Reset) and write Current through its
 * protected setter. The arithmetic helpers combine Current with a constant or another cursor's
 * Current through the IVectorMath<T> given at construction, so each result depends on where the
 * cursors stand when it is called. The cursor is its own enumerable: GetEnumerator returns this
 * instance.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace qualelia.Computations;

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
    /// Before a subclass first sets it, this holds default(T).
    /// </summary>
    public T Current { get => this.current; protected set => this.current = value; }
    public long Limit => this.limit;
    protected Boolean IsDone { get => this.isDone; private set => this.isDone = value; }
    /// <summary>
    /// Because the same object comes back, two foreach loops over one cursor share its position,
    /// and foreach disposes the cursor when it ends.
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
    object IEnumerator.Current => this.Current;
    object IEnumeratorBase.Value => this.Value;
    public long Position => this.position;

    protected SequenceCursor(ComputationKey request, IVectorMath<T> output, ValueKind options)
    {
        this.request = request;
        this.output = output;
        this.options = options;
        // Mode is copied from the request's Scope once; it does not follow later changes.
        this.mode = request.Scope;
    }

    public virtual void Dispose()
    {
    }

    /// <summary>
    /// The arithmetic below applies Output's operations to Current (and to the other cursor's
    /// Current).
    /// </summary>
    public T Add(T other) => this.Output.Add(this.Current, other);
    /// <summary>
    /// Reads other.Current without moving other, so the caller must move both cursors in step;
    /// after each has moved once, Add(other) combines their first values.
    /// </summary>
    public T Add(IEnumeratorOf<T> other) => this.Output.Add(this.Current, other.Current);
    public T Subtract(T other) => this.Output.Subtract(this.Current, other);
    public T Subtract(IEnumeratorOf<T> other) => this.Output.Subtract(this.Current, other.Current);
    public T Multiply(T other) => this.Output.Multiply(this.Current, other);
    public T Multiply(IEnumeratorOf<T> other) => this.Output.Multiply(this.Current, other.Current);
    public T Divide(T other) => this.Output.Divide(this.Current, other);
    public T Divide(IEnumeratorOf<T> other) => this.Output.Divide(this.Current, other.Current);
    public T Mod(double divisor) => this.Output.Mod(this.Current, divisor);
    /// <summary>
    /// The divisor comes from a double cursor whatever T is.
    /// </summary>
    public T Mod(IEnumeratorOf<double> divisor) => this.Output.Mod(this.Current, divisor.Current);
    public T Pow(double exponent) => this.Output.Pow(this.Current, exponent);
    public T Pow(IEnumeratorOf<double> exponent) => this.Output.Pow(this.Current, exponent.Current);
    public T Round(int digits) => this.Output.Round(this.Current, digits);
    public T Ceiling() => this.Output.Ceiling(this.Current);
    public T Floor() => this.Output.Floor(this.Current);
    public T Abs() => this.Output.Abs(this.Current);
    public T Clamp(double min, double max) => this.Output.Clamp(this.Current, min, max);
    public bool Equal(T other) => this.Output.Equal(this.Current, other);
    public bool Equal(IEnumeratorOf<T> other) => this.Output.Equal(this.Current, other.Current);
    /// <summary>
    /// Unlike the arithmetic above, Lag, Shift and Mirror work on the item passed in, not on
    /// Current, and forward straight to Output.
    /// </summary>
    public T Lag(T item, long steps) => this.Output.Slide(item, steps);
    public T Lag(T item, long start, long end) => this.Output.Slide(item, start, end);
    public T Shift(T item, long steps) => this.Output.Shift(item, steps);
    public T Shift(T item, long start, long end) => this.Output.Shift(item, start, end);
    public T Mirror(T item, long steps) => this.Output.Mirror(item, steps);
}
