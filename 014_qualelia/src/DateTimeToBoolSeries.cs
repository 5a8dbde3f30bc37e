/*
 * Wraps a DateTime-typed expression as a bool series; CreateCursor returns a new
 * DateTimeBoolOperation built from this series and the computation key.
 */
using qualelia.Computations.Structures;

using System;
namespace qualelia.Computations;

/// <summary>
/// handles <see langword="bool"/> conversions
/// </summary>
public sealed class DateTimeToBoolSeries : SeriesBase<DateTime, bool>
{
    public override ISeriesCursorOf<DateTime, bool> CreateCursor(ComputationKey key)
            => new DateTimeBoolOperation(this, key);

    public DateTimeToBoolSeries(ITypedExpression<DateTime> source) : base(source) { }
}
