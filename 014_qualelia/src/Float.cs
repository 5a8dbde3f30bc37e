/*
 * Wraps an int-typed expression as a float series; CreateCursor returns a new IntToFloatCursor per
 * call, bound to this series and the key.
 */
using qualelia.Computations.Structures;
namespace qualelia.Computations;


/// <summary>
/// handles <see langword="float"/> conversions
/// </summary>
public sealed class IntToFloatSeries : SeriesBase<int, float>
{
    public IntToFloatSeries(ITypedExpression<int> source) : base(source) { }

    public override ISeriesCursorOf<int, float> CreateCursor(ComputationKey key)
            => new IntToFloatCursor(this, key);
}

public sealed class IntToFloatCursor : SeriesCursorBase<IntToFloatSeries, int, float>
{
    public IntToFloatCursor(IntToFloatSeries series, ComputationKey key) : base(series, key) { }
}
