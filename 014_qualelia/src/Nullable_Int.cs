/*
 * Wraps a non-nullable int expression as a series of int? results; each CreateCursor call builds a
 * new IntToNullableIntCursor.
 */
using qualelia.Computations.Structures;

using System;
namespace qualelia.Computations;

/// <summary>
/// handles <see cref="Nullable{int}"/> conversions
/// </summary>
public sealed class IntToNullableIntSeries : SeriesBase<int, int?>
{
    public override ISeriesCursorOf<int, int?> CreateCursor(ComputationKey key)
            => new IntToNullableIntCursor(this, key);

    public IntToNullableIntSeries(ITypedExpression<int> source) : base(source) { }
}

public sealed class IntToNullableIntCursor : SeriesCursorBase<IntToNullableIntSeries, int, int?>
{
    public IntToNullableIntCursor(IntToNullableIntSeries series, ComputationKey key) : base(series, key) { }
}
