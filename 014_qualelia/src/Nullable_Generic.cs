/*
 * Turns a nullable int expression into a series of object values; CreateCursor returns a new
 * NullableIntToObjectCursor per call, passing this series and the key down to SeriesCursorBase.
 */
using qualelia.Computations.Structures;
using System;
namespace qualelia.Computations;

/// <summary>
/// handles <see cref="Nullable{int}"/> to arbitrary object conversions
/// </summary>
public sealed class NullableIntToObjectSeries : SeriesBase<int?, object>
{
    public NullableIntToObjectSeries(ITypedExpression<int?> source) : base(source) { }

    public override ISeriesCursorOf<int?, object> CreateCursor(ComputationKey key)
            => new NullableIntToObjectCursor(this, key);
}

public sealed class NullableIntToObjectCursor : SeriesCursorBase<NullableIntToObjectSeries, int?, object>
{
    public NullableIntToObjectCursor(NullableIntToObjectSeries series, ComputationKey key) : base(series, key) { }
}
