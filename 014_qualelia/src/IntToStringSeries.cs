/*
 * Wraps an int-typed expression as a string series; CreateCursor builds a new IntToStringCursor
 * for each call and key.
 */
using qualelia.Computations.Structures;
namespace qualelia.Computations;


/// <summary>
/// handles <see langword="string"/> conversions
/// </summary>
public sealed class IntToStringSeries : SeriesBase<int, string>
{
    public IntToStringSeries(ITypedExpression<int> source) : base(source)
    { }

    public override ISeriesCursorOf<int, string> CreateCursor(ComputationKey key)
            => new IntToStringCursor(this, key);
}

public sealed class IntToStringCursor : SeriesCursorBase<IntToStringSeries, int, string>
{
    public IntToStringCursor(IntToStringSeries series, ComputationKey key) : base(series, key) { }
}
