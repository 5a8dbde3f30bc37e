/*
 * Wraps a nullable int expression as a double series; each CreateCursor call, directly or through
 * Compile, builds a new NullableIntToDoubleCursor for the given key.
 */
using qualelia.Computations.Structures;

using System;
namespace qualelia.Computations;

/// <summary>
/// handles <see cref="Nullable{int}"/> to <see cref="double"/> conversions
/// </summary>
public sealed class NullableIntToDoubleSeries : SeriesBase<int?, double>
{
    public override ISeriesCursorOf<int?, double> CreateCursor(ComputationKey key)
            => new NullableIntToDoubleCursor(this, key);

    public NullableIntToDoubleSeries(ITypedExpression<int?> source) : base(source) { }
}

public sealed class NullableIntToDoubleCursor : SeriesCursorBase<NullableIntToDoubleSeries, int?, double>
{
    public NullableIntToDoubleCursor(NullableIntToDoubleSeries series, ComputationKey key) : base(series, key) { }
}
