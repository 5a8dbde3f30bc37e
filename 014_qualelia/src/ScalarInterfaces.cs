/*
 * Scalars combine with one another and report their value, value type and whether they are
 * constant, and a reducer maps one scalar type to a scalar. IVectorMath adds typed arithmetic,
 * comparison, rounding, shifting and text conversion for a single value type.
 */
using System;
namespace qualelia.Computations;

public interface IReducer<TScalar> where TScalar : IScalar
{
    IScalar Reduce(TScalar value);
}

public interface IScalar : IServiceHost
{
    IScalar Combine(IScalar other);

    Type GetValueType();

    bool IsConstant { get; }

    object Value { get; }
}

public interface IVectorMath<TValue> : IServiceHost, IScalar
{
    TValue Add(TValue left, TValue right);
    TValue Shift(TValue value, long steps);
    string ToText(TValue value);
    bool Equal(TValue left, TValue right);
    TValue Shift(TValue value, long steps, long limit);
    TValue Pow(TValue value, double exponent);
    string NullToEmpty(TValue value);
    TValue Slide(TValue value, long steps, long limit);
    TValue Slide(TValue value, long steps);
    /// <summary>
    /// Hides IScalar.Value with the typed value, so callers going through IScalar see it as object.
    /// </summary>
    new TValue Value { get; }
    TValue Floor(TValue value);
    TValue Mirror(TValue value, long steps);
    TValue Mod(TValue value, double divisor);
    TValue Clamp(TValue value, double min, double max);
    bool IsValid(TValue value);
    TValue Ceiling(TValue value);
    bool NotEqual(TValue left, TValue right);
    /// <summary>
    /// Takes an int divisor, unlike Mod, which takes a double.
    /// </summary>
    TValue DivideByInt(TValue value, int divisor);
    bool GreaterThan(TValue left, TValue right);
    bool LessThan(TValue left, TValue right);
    TValue Abs(TValue value);
    TValue Divide(TValue left, TValue right);
    bool GreaterOrEqual(TValue left, TValue right);
    TValue Round(TValue value, int digits);
    bool LessOrEqual(TValue left, TValue right);
    TValue Multiply(TValue left, TValue right);
    TValue Subtract(TValue left, TValue right);
}
