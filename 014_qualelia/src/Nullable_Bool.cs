/*
 * Turns a nullable int expression into a bool series; CreateCursor returns a new
 * NullableIntToBoolCursor per call, so a null source value reaches that cursor's base as an int?.
 */
using qualelia.Computations.Structures;

using System;
namespace qualelia.Computations;

/// <summary>
/// handles <see cref="Nullable{int}"/> to <see langword="bool"/> conversions
/// </summary>
public sealed class NullableIntToBoolSeries : SeriesBase<int?, bool>
{
    public override ISeriesCursorOf<int?, bool> CreateCursor(ComputationKey key)
            => new NullableIntToBoolCursor(this, key);

    public NullableIntToBoolSeries(ITypedExpression<int?> source) : base(source) { }
}

public sealed class NullableIntToBoolCursor : SeriesCursorBase<NullableIntToBoolSeries, int?, bool>
{
    public NullableIntToBoolCursor(NullableIntToBoolSeries series, ComputationKey key) : base(series, key) { }
}
