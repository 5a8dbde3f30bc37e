/*
 * Wraps a nullable int expression as a string series; each CreateCursor call returns a new
 * NullableIntToStringCursor, reached directly or through SeriesBase.Compile.
 */
using qualelia.Computations.Structures;

using System;
namespace qualelia.Computations;

/// <summary>
/// handles <see cref="Nullable{int}"/> to <see cref="string"/> conversions
/// </summary>
public sealed class NullableIntToStringSeries : SeriesBase<int?, string>
{
    public override ISeriesCursorOf<int?, string> CreateCursor(ComputationKey key)
            => new NullableIntToStringCursor(this, key);

    public NullableIntToStringSeries(ITypedExpression<int?> source) : base(source) { }
}

public sealed class NullableIntToStringCursor : SeriesCursorBase<NullableIntToStringSeries, int?, string>
{
    public NullableIntToStringCursor(NullableIntToStringSeries series, ComputationKey key) : base(series, key) { }
}
