/*
 * Wraps a float-typed expression as a bool series whose cursors are built anew by each
 * CreateCursor call.
 */
using qualelia.Computations.Structures;
namespace qualelia.Computations;


/// <summary>
/// handles <see langword="bool"/> conversions
/// </summary>
public sealed class FloatToBoolSeries : SeriesBase<float, bool>
{
    public FloatToBoolSeries(ITypedExpression<float> source) : base(source) { }

    public override ISeriesCursorOf<float, bool> CreateCursor(ComputationKey key)
           => new FloatToBoolCursor(this, key);
}

public sealed class FloatToBoolCursor : SeriesCursorBase<FloatToBoolSeries, float, bool>
{
    /// <summary>
    /// Runs once, before the first FloatToBoolCursor is created, and assigns 1f to trueValue.
    /// </summary>
    static FloatToBoolCursor()
    {
        trueValue = 1f;
    }

    public FloatToBoolCursor(FloatToBoolSeries series, ComputationKey key) : base(series, key) { }
}
