/*
 * Turns an int-typed expression into a long series; each CreateCursor call builds a new
 * IntToLongCursor for the given key.
 */
using qualelia.Computations.Structures;
namespace qualelia.Computations;


/// <summary>
/// handles <see langword="long"/> conversions
/// </summary>
public sealed class IntToLongSeries : SeriesBase<int, long>
{
    public IntToLongSeries(ITypedExpression<int> source) : base(source) { }

    public override ISeriesCursorOf<int, long> CreateCursor(ComputationKey key)
            => new IntToLongCursor(this, key);
}

public sealed class IntToLongCursor : SeriesCursorBase<IntToLongSeries, int, long>
{
    public IntToLongCursor(IntToLongSeries series, ComputationKey key) : base(series, key) { }
}
