using System;
using System.Globalization;
using qualelia.Computations.Structures;
namespace qualelia.Computations;

// The other halves of the conversion classes declared in Interfaces.cs: a series keeps its source,
// its cursor steps the source's cursor and converts each value with SeriesConversions.

public abstract partial class SeriesBase<TSource, TResult>
{
    readonly ITypedExpression<TSource> source;

    /// <summary>
    /// A conversion carries its source's name, display name, tags and options.
    /// </summary>
    protected SeriesBase(ITypedExpression<TSource> source) :
      base(source.Name, source.DisplayName, source.Tags, source.Options)
    {
        this.source = source;
    }

    public abstract ISeriesCursorOf<TSource, TResult> CreateCursor(ComputationKey key);
}

public sealed partial class TypeHolder<TSource, TResult>
{
    readonly Type targetType;
    readonly Func<ITypedExpression<TSource>, SeriesBase<TSource, TResult>> factory;

    public TypeHolder(Func<ITypedExpression<TSource>, SeriesBase<TSource, TResult>> factory)
    {
        this.targetType = typeof(TResult);
        this.factory = factory;
    }

    public SeriesBase<TSource, TResult> CreateSource(IExpression expression) => factory((ITypedExpression<TSource>)expression);
}

public abstract partial class SeriesCursorBase<TSeries, TSource, TResult>
{
    readonly TSeries series;
    readonly ITypedEnumerator<TSource> innerCursor;

    protected SeriesCursorBase(TSeries series, ComputationKey key) : base(key, series.Output, series.Options)
    {
        this.series = series;
        this.innerCursor = (ITypedEnumerator<TSource>)series.Source.Compile(key);
    }

    public override bool MoveNext() => Take(InnerCursor.MoveNext());
    public override bool MoveNext(long steps) => Take(InnerCursor.MoveNext(steps));
    public override bool SeekTo(long target) => Take(InnerCursor.SeekTo(target));
    public override bool Advance() => Take(InnerCursor.Advance());

    public override void Reset()
    {
        InnerCursor.Reset();
        Current = default;
    }

    bool Take(bool moved)
    {
        if (moved)
            Current = Convert(InnerCursor.Current);
        return moved;
    }

    static TSource trueSourceValue;
    static bool hasTrueValue;

    /// <summary>
    /// Set by the static constructor of a cursor that converts to bool: the one source value that
    /// becomes true; every other value becomes false.
    /// </summary>
    protected static TSource trueValue
    {
        get => trueSourceValue;
        set
        {
            trueSourceValue = value;
            hasTrueValue = true;
        }
    }

    /// <summary>
    /// Converts one source value; the inner cursor's position is its X.
    /// </summary>
    protected virtual TResult Convert(TSource value)
    {
        if (hasTrueValue && typeof(TResult) == typeof(bool))
            return (TResult)(object)System.Collections.Generic.EqualityComparer<TSource>.Default.Equals(value, trueValue);
        return SeriesConversions.Convert<TSource, TResult>(value, InnerCursor.Position);
    }

    public override void Dispose() => InnerCursor.Dispose();

    ITypedExpression<TResult> ITypedEnumerator<TResult>.Source => Series;
    IExpression ITupleEnumerator.Source => Series;
    public ITupleEnumerator AsCursor() => this;
    public long Length => InnerCursor.Length;
    public long Start => InnerCursor.Start;
    public long Step => InnerCursor.Step;
    public Fingerprint Tolerance => InnerCursor.Tolerance;
    public long Stop => InnerCursor.Stop;
    public long Version => InnerCursor.Version;
    public long Buckets => InnerCursor.Buckets;
    public string[] Labels => InnerCursor.Labels;
}

/// <summary>
/// How a value of one type becomes a value of another in the conversion series.
/// </summary>
public static class SeriesConversions
{
    public static TResult Convert<TSource, TResult>(TSource value, long x) => (TResult)Convert(value, typeof(TResult), x);

    /// <summary>
    /// Rules, in order: a value that already is of the target type stays; object boxes; string
    /// formats with the invariant culture; null becomes null for a nullable target, NaN for a
    /// floating target and the default otherwise; a tolerance band is its candlestick, a
    /// candlestick is its Mean, an interval its Value (an interval becomes a candlestick over its
    /// own range), a complex number its real part; a number becomes a one-sample candlestick or
    /// interval at x, or a one-zone vector; a DateTime counts as its ticks and numbers become
    /// DateTime as ticks; strings are parsed with the invariant culture.
    /// </summary>
    static object Convert(object value, Type target, long x)
    {
        if (target.IsInstanceOfType(value))
            return value;
        if (target == typeof(string))
            return value is IFormattable formattable ? formattable.ToString(null, CultureInfo.InvariantCulture) : value?.ToString();
        Type underlying = Nullable.GetUnderlyingType(target);
        if (underlying != null)
            return value == null ? null : Convert(value, underlying, x);
        switch (value)
        {
            case null:
                return target == typeof(double) ? double.NaN : target == typeof(float) ? float.NaN : Activator.CreateInstance(target);
            case ToleranceBand band:
                return Convert(band.Candlestick, target, x);
            case Candlestick candlestick:
                return Convert(candlestick.Mean, target, x);
            case DoubleInterval interval when target == typeof(Candlestick):
                return new Candlestick(interval.Value, interval.Value, interval.Value, interval.Value, interval.XLeft, interval.XRight, 1, interval.Value, 0);
            case DoubleInterval interval:
                return Convert(interval.Value, target, x);
            case System.Numerics.Complex complex:
                return Convert(complex.Real, target, x);
            case DateTime dateTime when target == typeof(bool):
                return dateTime != default;
            case DateTime dateTime:
                return Convert(dateTime.Ticks, target, x);
            case string text when target == typeof(DateTime):
                return DateTime.Parse(text, CultureInfo.InvariantCulture);
            case string text when target == typeof(bool):
                return bool.Parse(text);
        }
        if (target == typeof(Candlestick))
        {
            double number = System.Convert.ToDouble(value, CultureInfo.InvariantCulture);
            return new Candlestick(number, number, number, number, x, x, 1, number, 0);
        }
        if (target == typeof(DoubleInterval))
            return new DoubleInterval(System.Convert.ToDouble(value, CultureInfo.InvariantCulture), x, x);
        if (target == typeof(Vector))
            return new Vector(new[] { new VectorZone(System.Convert.ToDouble(value, CultureInfo.InvariantCulture), 0, 1) }, 0);
        if (target == typeof(DateTime))
            return new DateTime(System.Convert.ToInt64(value, CultureInfo.InvariantCulture));
        return System.Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
    }
}
