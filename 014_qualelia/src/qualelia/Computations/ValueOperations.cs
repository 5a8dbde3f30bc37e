/*
 * Default per-type operations for values of T, also holding one value and a constant flag. Every
 * operation is virtual: arithmetic, Pow, Mod and comparisons throw ErrorInfo naming the
 * operation's SeriesKind, while Ceiling, Floor, Round, Abs, Clamp, Slide, Mirror and DivideByInt
 * return the input unchanged. A subclass overrides what its type supports; anything else fails or
 * passes through. Both Shift overloads forward to the matching Slide.
 */
using qualelia.Computations;
using System;

namespace qualelia.Computations
{
    public class ValueOperations<T> : ServiceHost, IServiceHost, IVectorMath<T>, IScalar
    {
        /// <summary>
        /// Fixed at construction; Value and the IScalar view both read it.
        /// </summary>
        readonly T value;
        readonly bool isConstant;

        /// <summary>
        /// Throws ErrorInfo with this instance as owner; for T = string the message ends with "for
        /// String".
        /// </summary>
        public virtual T Add(T left, T right)
        {
            throw new ErrorInfo(this, SeriesKind.Add);
        }

        /// <summary>
        /// Identity by default; Shift(item, steps) routes here, so overriding this also changes
        /// that Shift.
        /// </summary>
        public virtual T Slide(T item, long steps)
        {
            return item;
        }

        /// <summary>
        /// Chains to the two-argument constructor with isConstant false.
        /// </summary>
        public ValueOperations(T value) : this(value, false)
        {
        }

        /// <summary>
        /// Holds default(T): null for reference types, zero for numeric types.
        /// </summary>
        public ValueOperations() : this(default(T))
        {
        }

        public ValueOperations(T value, bool isConstant)
        {
            this.value = value;
            this.isConstant = isConstant;
        }

        /// <summary>
        /// Returns null when item is null, so callers needing text should use NullToEmpty.
        /// </summary>
        public virtual string ToText(T item)
        {
            return item?.ToString();
        }

        /// <summary>
        /// Goes through the virtual ToText, so an override that returns null for other values also
        /// yields an empty string here.
        /// </summary>
        public virtual string NullToEmpty(T item)
        {
            return ToText(item) ?? string.Empty;
        }

        public virtual bool LessThan(T left, T right)
        {
            throw new ErrorInfo(this, SeriesKind.LessThan);
        }

        public virtual T Ceiling(T item)
        {
            return item;
        }

        /// <summary>
        /// Shift forwards to Slide, so overriding Slide also changes Shift unless Shift is overridden
        /// too.
        /// </summary>
        public virtual T Shift(T item, long start, long end)
        {
            return Slide(item, start, end);
        }

        public virtual T Pow(T item, double exponent)
        {
            throw new ErrorInfo(this, SeriesKind.Pow);
        }

        /// <summary>
        /// divisor is ignored, zero included, and item comes back as is.
        /// </summary>
        public virtual T DivideByInt(T item, int divisor)
        {
            return item;
        }

        /// <summary>
        /// Returns the static T, which ErrorInfo uses to name the type in its message.
        /// </summary>
        public Type GetValueType()
        {
            return typeof(T);
        }

        /// <summary>
        /// Identity by default and the target of Shift(item, start, end).
        /// </summary>
        public virtual T Slide(T item, long start, long end)
        {
            return item;
        }

        /// <summary>
        /// Ignores min and max and returns item unchanged.
        /// </summary>
        public virtual T Clamp(T item, double min, double max)
        {
            return item;
        }

        public virtual bool Equal(T left, T right)
        {
            throw new ErrorInfo(this, SeriesKind.Equal);
        }

        /// <summary>
        /// Every value counts as valid unless a subclass narrows it.
        /// </summary>
        public virtual bool IsValid(T item)
        {
            return true;
        }

        public virtual bool GreaterOrEqual(T left, T right)
        {
            throw new ErrorInfo(this, SeriesKind.GreaterOrEqual);
        }

        public virtual T Multiply(T left, T right)
        {
            throw new ErrorInfo(this, SeriesKind.Multiply);
        }

        public virtual T Mod(T item, double divisor)
        {
            throw new ErrorInfo(this, SeriesKind.Mod);
        }

        public virtual T Subtract(T left, T right)
        {
            throw new ErrorInfo(this, SeriesKind.Subtract);
        }

        public virtual T Floor(T item)
        {
            return item;
        }

        public virtual T Round(T item, int digits)
        {
            return item;
        }

        public virtual bool LessOrEqual(T left, T right)
        {
            throw new ErrorInfo(this, SeriesKind.LessOrEqual);
        }

        /// <summary>
        /// Reading through IScalar boxes value when T is a value type.
        /// </summary>
        object IScalar.Value => value;

        public virtual bool GreaterThan(T left, T right)
        {
            throw new ErrorInfo(this, SeriesKind.GreaterThan);
        }

        public virtual T Shift(T item, long steps)
        {
            return Slide(item, steps);
        }

        public virtual bool NotEqual(T left, T right)
        {
            throw new ErrorInfo(this, SeriesKind.NotEqual);
        }

        public T Value
        {
            get
            {
                return value;
            }
        }

        public virtual T Abs(T item)
        {
            return item;
        }

        public virtual T Divide(T left, T right)
        {
            throw new ErrorInfo(this, SeriesKind.Divide);
        }

        /// <summary>
        /// Ignores other and returns this instance.
        /// </summary>
        public virtual IScalar Combine(IScalar other)
        {
            return this;
        }

        public virtual T Mirror(T item, long steps)
        {
            return item;
        }

        /// <summary>
        /// Only the two-argument constructor can set it; the other constructors leave it false.
        /// </summary>
        public bool IsConstant
        {
            get
            {
                return isConstant;
            }
        }
    }
}
