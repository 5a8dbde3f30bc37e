/*
 * Turns an int-typed expression into a bool series whose cursors are built anew by each
 * CreateCursor call.
 */
using qualelia.Computations.Structures;
namespace qualelia.Computations;


/// <summary>
/// handles <see langword="bool"/> conversions
/// </summary>
public sealed class IntToBoolSeries : SeriesBase<int, bool>
{
    public override ISeriesCursorOf<int, bool> CreateCursor(ComputationKey key)
            => new IntToBoolCursor(this, key);

    public IntToBoolSeries(ITypedExpression<int> source) : base(source) { }
}

public sealed class IntToBoolCursor : SeriesCursorBase<IntToBoolSeries, int, bool>
{
    /// <summary>
    /// Runs once, before the first IntToBoolCursor is created, and assigns the int 1 to trueValue.
    /// </summary>
    static IntToBoolCursor()
    {
        trueValue = 1;
    }

    public IntToBoolCursor(IntToBoolSeries series, ComputationKey key) : base(series, key) { }
}
