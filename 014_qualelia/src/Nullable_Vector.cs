/*
 * Turns a nullable int expression into a Vector series; CreateCursor builds a new
 * NullableIntToVectorCursor per call and key, bound to this series.
 */
using qualelia.Computations.Structures;

using System;
namespace qualelia.Computations;

/// <summary>
/// handles <see cref="Nullable{int}"/> to <see cref="Vector"/> conversions
/// </summary>
public sealed class NullableIntToVectorSeries : SeriesBase<int?, Vector>
{
    public NullableIntToVectorSeries(ITypedExpression<int?> source) : base(source) { }

    public override ISeriesCursorOf<int?, Vector> CreateCursor(ComputationKey key)
            => new NullableIntToVectorCursor(this, key);
}

public sealed class NullableIntToVectorCursor : SeriesCursorBase<NullableIntToVectorSeries, int?, Vector>
{
    public NullableIntToVectorCursor(NullableIntToVectorSeries series, ComputationKey key) : base(series, key) { }
}
