/*
 * Wraps a string-typed expression as a bool series; each CreateCursor call builds a new
 * StringToBoolCursor for the given computation key.
 */
using qualelia.Computations.Structures;
namespace qualelia.Computations;


/// <summary>
/// handles <see langword="bool"/> conversions
/// </summary>
public sealed class StringToBoolSeries : SeriesBase<string, bool>
{
    public StringToBoolSeries(ITypedExpression<string> source) : base(source) { }

    public override ISeriesCursorOf<string, bool> CreateCursor(ComputationKey key)
           => new StringToBoolCursor(this, key);
}

public sealed class StringToBoolCursor : SeriesCursorBase<StringToBoolSeries, string, bool>
{
    public StringToBoolCursor(StringToBoolSeries series, ComputationKey key) : base(series, key) { }

    /// <summary>
    /// Runs once, before the first StringToBoolCursor is created, and assigns the string "1" to
    /// trueValue.
    /// </summary>
    static StringToBoolCursor()
    {
        trueValue = "1";
    }
}
