/*
 * Turns a nullable int expression into a DoubleInterval series; CreateCursor builds a new
 * NullableIntToDoubleIntervalCursor for each call, and that cursor exposes this series through
 * Series and both Source properties.
 */
using qualelia.Computations.Structures;

using System;
namespace qualelia.Computations;

/// <summary>
/// handles <see cref="Nullable{int}"/> to <see cref="DoubleInterval"/> conversions
/// </summary>
public sealed class NullableIntToDoubleIntervalSeries : SeriesBase<int?, DoubleInterval>
{
    public override ISeriesCursorOf<int?, DoubleInterval> CreateCursor(ComputationKey key)
            => new NullableIntToDoubleIntervalCursor(this, key);

    public NullableIntToDoubleIntervalSeries(ITypedExpression<int?> source) : base(source) { }
}

public sealed class NullableIntToDoubleIntervalCursor : SeriesCursorBase<NullableIntToDoubleIntervalSeries, int?, DoubleInterval>
{
    public NullableIntToDoubleIntervalCursor(NullableIntToDoubleIntervalSeries series, ComputationKey key) : base(series, key) { }
}
