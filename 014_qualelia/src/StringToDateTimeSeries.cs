/*
 * Defines two series over a string-typed expression, one yielding DateTime and one yielding
 * nullable DateTime; each CreateCursor call builds the matching new cursor for the key, and both
 * reach it through SeriesBase.Compile as well.
 */
using qualelia.Computations.Structures;

using System;
namespace qualelia.Computations;

/// <summary>
/// handles <see langword="DateTime"/> conversions
/// </summary>
public sealed class StringToDateTimeSeries : SeriesBase<string, DateTime>
{
    public StringToDateTimeSeries(ITypedExpression<string> source) : base(source) { }

    public override ISeriesCursorOf<string, DateTime> CreateCursor(ComputationKey key)
            => new StringToDateTimeCursor(this, key);
}

/// <summary>
/// Hands the series and key to SeriesCursorBase unchanged.
/// </summary>
public sealed class StringToDateTimeCursor : SeriesCursorBase<StringToDateTimeSeries, string, DateTime>
{
    public StringToDateTimeCursor(StringToDateTimeSeries series, ComputationKey key) : base(series, key) { }
}

/// <summary>
/// handles <see langword="DateTime{?}"/> conversions
/// </summary>
public sealed class StringToNullableDateTimeSeries : SeriesBase<string, DateTime?>
{
    /// <summary>
    /// Same shape as StringToDateTimeSeries, but its result type DateTime? admits null.
    /// </summary>
    public StringToNullableDateTimeSeries(ITypedExpression<string> source) : base(source) { }

    public override ISeriesCursorOf<string, DateTime?> CreateCursor(ComputationKey key)
            => new StringToNullableDateTimeCursor(this, key);
}

/// <summary>
/// Hands the series and key to SeriesCursorBase unchanged; Series then returns the
/// StringToNullableDateTimeSeries.
/// </summary>
public sealed class StringToNullableDateTimeCursor : SeriesCursorBase<StringToNullableDateTimeSeries, string, DateTime?>
{
    public StringToNullableDateTimeCursor(StringToNullableDateTimeSeries series, ComputationKey key) : base(series, key) { }
}
