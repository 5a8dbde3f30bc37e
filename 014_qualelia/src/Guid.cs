/*
 * Wraps a nullable Guid expression as a string series; CreateCursor builds a new
 * NullableGuidToStringCursor for each call and key.
 */
using qualelia.Computations.Structures;
using System;
namespace qualelia.Computations;

public sealed class NullableGuidToStringSeries : SeriesBase<Guid?, string>
{
    public NullableGuidToStringSeries(ITypedExpression<Guid?> source) : base(source) { }

    public override ISeriesCursorOf<Guid?, string> CreateCursor(ComputationKey key)
            => new NullableGuidToStringCursor(this, key);
}

public sealed class NullableGuidToStringCursor : SeriesCursorBase<NullableGuidToStringSeries, Guid?, string>
{
    public NullableGuidToStringCursor(NullableGuidToStringSeries series, ComputationKey key) : base(series, key) { }
}
