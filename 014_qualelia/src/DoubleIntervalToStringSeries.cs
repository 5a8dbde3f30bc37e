/*
 * Turns a DoubleInterval-typed expression into a string series; CreateCursor returns a new
 * DoubleIntervalToStringCursor for each call, handing this series and the computation key to
 * SeriesCursorBase.
 */
using qualelia.Computations.Structures;
namespace qualelia.Computations;


/// <summary>
/// handles <see langword="string"/> conversions
/// </summary>
public sealed class DoubleIntervalToStringSeries : SeriesBase<DoubleInterval, string>
{
    public override ISeriesCursorOf<DoubleInterval, string> CreateCursor(ComputationKey key)
            => new DoubleIntervalToStringCursor(this, key);

    public DoubleIntervalToStringSeries(ITypedExpression<DoubleInterval> source) : base(source) { }
}

public sealed class DoubleIntervalToStringCursor : SeriesCursorBase<DoubleIntervalToStringSeries, DoubleInterval, string>
{
    public DoubleIntervalToStringCursor(DoubleIntervalToStringSeries series, ComputationKey key) : base(series, key) { }
}
