/*
 * Wraps a non-nullable Guid expression as a string series; each CreateCursor call builds a new
 * GuidToStringCursor.
 */
using qualelia.Computations.Structures;

using System;
namespace qualelia.Computations;

public sealed class GuidToStringSeries : SeriesBase<Guid, string>
{
    public GuidToStringSeries(ITypedExpression<Guid> source) : base(source) { }

    public override ISeriesCursorOf<Guid, string> CreateCursor(ComputationKey key)
            => new GuidToStringCursor(this, key);
}

public sealed class GuidToStringCursor : SeriesCursorBase<GuidToStringSeries, Guid, string>
{
    public GuidToStringCursor(GuidToStringSeries series, ComputationKey key) : base(series, key) { }
}
