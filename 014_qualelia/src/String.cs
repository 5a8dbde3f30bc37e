/*
 * Wraps a long-typed expression as a string series; CreateCursor returns a new LongToStringCursor
 * for each call, handing the series and key to SeriesCursorBase.
 */
using qualelia.Computations.Structures;
namespace qualelia.Computations;


/// <summary>
/// handles <see langword="string"/> conversions
/// </summary>
public sealed class LongToStringSeries : SeriesBase<long, string>
{
    public LongToStringSeries(ITypedExpression<long> source) : base(source) { }

    public override ISeriesCursorOf<long, string> CreateCursor(ComputationKey key)
            => new LongToStringCursor(this, key);
}

public sealed class LongToStringCursor : SeriesCursorBase<LongToStringSeries, long, string>
{
    public LongToStringCursor(LongToStringSeries series, ComputationKey key) : base(series, key) { }
}
