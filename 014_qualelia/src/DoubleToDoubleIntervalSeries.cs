/*
 * Turns a double-typed expression into a DoubleInterval series; CreateCursor builds a new
 * DoubleToDoubleIntervalCursor for each call, passing this series and the key down to
 * SeriesCursorBase.
 */
using qualelia.Computations.Structures;
namespace qualelia.Computations;


/// <summary>
/// handles <see cref="DoubleInterval"/> conversions
/// </summary>
public sealed class DoubleToDoubleIntervalSeries : SeriesBase<double, DoubleInterval>
{
    public DoubleToDoubleIntervalSeries(ITypedExpression<double> source) : base(source) { }

    public override ISeriesCursorOf<double, DoubleInterval> CreateCursor(ComputationKey key)
            => new DoubleToDoubleIntervalCursor(this, key);
}

public sealed class DoubleToDoubleIntervalCursor : SeriesCursorBase<DoubleToDoubleIntervalSeries, double, DoubleInterval>
{
    public DoubleToDoubleIntervalCursor(DoubleToDoubleIntervalSeries series, ComputationKey key) : base(series, key) { }
}
