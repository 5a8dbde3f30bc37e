/*
 * Turns an int-typed expression into a Vector series; each CreateCursor call returns a new
 * IntToVectorCursor.
 */
using qualelia.Computations.Structures;
namespace qualelia.Computations;

public sealed class IntToVectorSeries : SeriesBase<int, Vector>
{
    public override ISeriesCursorOf<int, Vector> CreateCursor(ComputationKey key)
            => new IntToVectorCursor(this, key);

    public IntToVectorSeries(ITypedExpression<int> source) : base(source)
    {
    }
}

public sealed class IntToVectorCursor : SeriesCursorBase<IntToVectorSeries, int, Vector>
{
    public IntToVectorCursor(IntToVectorSeries series, ComputationKey key) : base(series, key) { }
}
