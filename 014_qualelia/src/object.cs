/*
 * Turns an int-typed expression into a series of object values; CreateCursor returns a new
 * IntToObjectCursor per call and key.
 */
using qualelia.Computations.Structures;
namespace qualelia.Computations;


/// <summary>
/// handles arbitrary object conversions
/// </summary>
public sealed class IntToObjectSeries : SeriesBase<int, object>
{
    public IntToObjectSeries(ITypedExpression<int> source) : base(source)
    { }

    public override ISeriesCursorOf<int, object> CreateCursor(ComputationKey key)
            => new IntToObjectCursor(this, key);
}

public sealed class IntToObjectCursor : SeriesCursorBase<IntToObjectSeries, int, object>
{
    public IntToObjectCursor(IntToObjectSeries series, ComputationKey key) : base(series, key) { }
}
