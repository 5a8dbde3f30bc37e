/*
 * Typed cursor contract adding arithmetic and shaping operations on T, whose second operand is a
 * plain T, a double, or another IEnumeratorOf.
 */
using System;
using System.Collections.Generic;

namespace qualelia.Computations
{
    public interface IEnumeratorOf<T> : IEnumerator<T>, IEnumerable<T>, IDisposable, System.Collections.IEnumerator, System.Collections.IEnumerable, IEnumeratorBase, IServiceHost
    {
        T Divide(T other);

        T Subtract(T other);

        T Subtract(IEnumeratorOf<T> other);
        /// <summary>
        /// Hides IEnumeratorBase.Output with the typed IVectorMath&lt;T&gt;; code using the base
        /// interface still sees the IScalar version.
        /// </summary>
        IVectorMath<T> Output { get; }

        T Round(int digits);

        T Pow(double exponent);

        T Lag(T item, long start, long end);

        T Ceiling();
        /// <summary>
        /// Typed Value that hides the object-typed IEnumeratorBase.Value.
        /// </summary>
        T Value { get; }

        T Mod(double divisor);

        T Abs();

        T Shift(T item, long steps);

        bool Equal(IEnumeratorOf<T> other);

        T Divide(IEnumeratorOf<T> other);

        T Mirror(T item, long steps);

        T Multiply(T other);

        T Multiply(IEnumeratorOf<T> other);

        T Floor();

        T Mod(IEnumeratorOf<double> divisor);

        T Add(T other);

        T Clamp(double min, double max);

        T Lag(T item, long steps);

        T Pow(IEnumeratorOf<double> exponent);

        bool Equal(T other);

        T Add(IEnumeratorOf<T> other);

        T Shift(T item, long start, long end);
    }
}
