/*
 * Turns an int-typed expression into a double series; each CreateCursor call returns a new
 * IntToDoubleCursor bound to this series.
 */
using qualelia.Computations.Structures;
namespace qualelia.Computations;


/// <summary>
/// handles <see langword="double"/> conversions
/// </summary>
public sealed class IntToDoubleSeries : SeriesBase<int, double>
{
    public IntToDoubleSeries(ITypedExpression<int> source) : base(source) { }

    public override ISeriesCursorOf<int, double> CreateCursor(ComputationKey key)
            => new IntToDoubleCursor(this, key);
}

public sealed class IntToDoubleCursor : SeriesCursorBase<IntToDoubleSeries, int, double>
{
    public IntToDoubleCursor(IntToDoubleSeries series, ComputationKey key) : base(series, key) { }
}
