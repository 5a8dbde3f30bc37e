/*
 * Declares conversions between series element types, with one sealed projection and one sealed
 * cursor for each pair of types. Each projection hands its ITypedExpression source to SeriesBase,
 * and its CreateCursor(key) builds a fresh operation bound to that projection and key. The
 * operation passes both to SeriesCursorBase and declares nothing but its constructor. The source
 * and target types exist only as generic arguments, so these classes choose a conversion by type
 * and leave all stepping to their base classes; DateTimeBoolOperation stands apart by running
 * static setup.
 */
using qualelia.Computations.Structures;
using System;
namespace qualelia.Computations;

/// <summary>
/// Turns DateTime elements into bool for a DateTimeToBoolSeries, and is the only cursor in this
/// file that sets static state.
/// </summary>
public sealed class DateTimeBoolOperation : SeriesCursorBase<DateTimeToBoolSeries, DateTime, bool> {
    /// <summary>
    /// new DateTime(1L) is one tick, 100 nanoseconds, after DateTime.MinValue, so it never equals
    /// default(DateTime), which is MinValue itself.
    /// </summary>
    static DateTimeBoolOperation() {
        // trueValue is shared by every DateTimeBoolOperation, so this value holds before any cursor
        // of this type exists.
        trueValue = new DateTime(1L);
    }

    /// <summary>
    /// There is no per-instance setup: the series and key go to the base exactly as given.
    /// </summary>
    public DateTimeBoolOperation(DateTimeToBoolSeries series, ComputationKey key) : base(series, key) {

    }

}

/// <summary>
/// Lifts a DateTime series to DateTime?, a target type that also admits null, which the source type
/// cannot hold.
/// </summary>
public sealed class DateTimeToNullableDateTimeProjection : SeriesBase<DateTime, DateTime?> {
    public DateTimeToNullableDateTimeProjection(ITypedExpression<DateTime> source) : base(source) {

    }

    /// <summary>
    /// Each call builds a new cursor, so two calls, even with the same key, never share one. The
    /// operation must be an ISeriesCursorOf&lt;DateTime, DateTime?&gt;, so changing the type
    /// arguments on only one side stops the build.
    /// </summary>
    public override ISeriesCursorOf<DateTime, DateTime?> CreateCursor(ComputationKey key) {
        return new DateTimeToNullableDateTimeOperation(this, key);
    }

}

/// <summary>
/// Declares only its constructor, so all of its stepping and conversion come from SeriesCursorBase.
/// </summary>
public sealed class DateTimeToNullableDateTimeOperation : SeriesCursorBase<DateTimeToNullableDateTimeProjection, DateTime, DateTime?> {
    public DateTimeToNullableDateTimeOperation(DateTimeToNullableDateTimeProjection projection, ComputationKey key) : base(projection, key) {

    }

}

/// <summary>
/// Projects a DateTime? series to string; unlike the projection below, its source may hold null
/// elements.
/// </summary>
public sealed class NullableDateTimeToStringProjection : SeriesBase<DateTime?, string> {
    public NullableDateTimeToStringProjection(ITypedExpression<DateTime?> source) : base(source) {

    }

    /// <summary>
    /// This line alone decides which operation type reads a nullable DateTime as text.
    /// </summary>
    public override ISeriesCursorOf<DateTime?, string> CreateCursor(ComputationKey key) {
        return new NullableDateTimeToStringOperation(this, key);
    }

}

/// <summary>
/// Takes the projection as its series and keeps no state of its own.
/// </summary>
public sealed class NullableDateTimeToStringOperation : SeriesCursorBase<NullableDateTimeToStringProjection, DateTime?, string> {
    public NullableDateTimeToStringOperation(NullableDateTimeToStringProjection projection, ComputationKey key) : base(projection, key) {

    }

}

/// <summary>
/// The same string target as above, but it takes an ITypedExpression&lt;DateTime&gt;, which a
/// DateTime? expression cannot be passed as.
/// </summary>
public sealed class DateTimeToStringProjection : SeriesBase<DateTime, string> {
    public DateTimeToStringProjection(ITypedExpression<DateTime> source) : base(source) {

    }

    /// <summary>
    /// Returns a fresh DateTimeToStringOperation per call, bound to this projection and key.
    /// </summary>
    public override ISeriesCursorOf<DateTime, string> CreateCursor(ComputationKey key) {
        return new DateTimeToStringOperation(this, key);
    }

}

public sealed class DateTimeToStringOperation : SeriesCursorBase<DateTimeToStringProjection, DateTime, string> {
    public DateTimeToStringOperation(DateTimeToStringProjection projection, ComputationKey key) : base(projection, key) {

    }

}

/// <summary>
/// Reduces a System.Numerics.Complex series, whose values carry a real and an imaginary part, to a
/// double-typed series.
/// </summary>
public sealed class ComplexToDoubleProjection : SeriesBase<System.Numerics.Complex, double> {
    public ComplexToDoubleProjection(ITypedExpression<System.Numerics.Complex> source) : base(source) {

    }

    /// <summary>
    /// Returns a new ComplexToDoubleOperation on each call; this method caches nothing on the
    /// projection.
    /// </summary>
    public override ISeriesCursorOf<System.Numerics.Complex, double> CreateCursor(ComputationKey key) {
        return new ComplexToDoubleOperation(this, key);
    }
}

public sealed class ComplexToDoubleOperation : SeriesCursorBase<ComplexToDoubleProjection, System.Numerics.Complex, double> {
    public ComplexToDoubleOperation(ComplexToDoubleProjection projection, ComputationKey key) : base(projection, key) {

    }
}

/// <summary>
/// Gives a Complex series an object element type; ComplexToDoubleProjection above takes the same
/// source type.
/// </summary>
public sealed class ComplexToObjectProjection : SeriesBase<System.Numerics.Complex, object> {
    public ComplexToObjectProjection(ITypedExpression<System.Numerics.Complex> source) : base(source) {

    }

    public override ISeriesCursorOf<System.Numerics.Complex, object> CreateCursor(ComputationKey key) {
        return new ComplexToObjectOperation(this, key);
    }
}

public sealed class ComplexToObjectOperation : SeriesCursorBase<ComplexToObjectProjection, System.Numerics.Complex, object> {
    public ComplexToObjectOperation(ComplexToObjectProjection projection, ComputationKey key) : base(projection, key) {

    }
}

/// <summary>
/// The five Candlestick projections from here on all take an ITypedExpression&lt;Candlestick&gt;
/// and differ only in target type: bool, double, object, string and Vector.
/// </summary>
public sealed class CandlestickToBoolProjection : SeriesBase<Candlestick, bool> {
    public CandlestickToBoolProjection(ITypedExpression<Candlestick> source) : base(source) {

    }

    /// <summary>
    /// The key is not examined here, only passed on to the cursor.
    /// </summary>
    public override ISeriesCursorOf<Candlestick, bool> CreateCursor(ComputationKey key) {
        return new CandlestickToBoolOperation(this, key);
    }
}

public sealed class CandlestickToBoolOperation : SeriesCursorBase<CandlestickToBoolProjection, Candlestick, bool> {
    public CandlestickToBoolOperation(CandlestickToBoolProjection projection, ComputationKey key) : base(projection, key) {

    }
}

/// <summary>
/// Candlestick to double; like every projection in this file it declares no field, and its source
/// is handed to SeriesBase.
/// </summary>
public sealed class CandlestickToDoubleProjection : SeriesBase<Candlestick, double> {
    public CandlestickToDoubleProjection(ITypedExpression<Candlestick> source) : base(source) {

    }

    public override ISeriesCursorOf<Candlestick, double> CreateCursor(ComputationKey key) {
        return new CandlestickToDoubleOperation(this, key);
    }
}

public sealed class CandlestickToDoubleOperation : SeriesCursorBase<CandlestickToDoubleProjection, Candlestick, double> {
    public CandlestickToDoubleOperation(CandlestickToDoubleProjection projection, ComputationKey key) : base(projection, key) {

    }
}

/// <summary>
/// Candlestick to object, the untyped member of this group.
/// </summary>
public sealed class CandlestickToObjectProjection : SeriesBase<Candlestick, object> {
    public CandlestickToObjectProjection(ITypedExpression<Candlestick> source) : base(source) {

    }

    public override ISeriesCursorOf<Candlestick, object> CreateCursor(ComputationKey key) {
        return new CandlestickToObjectOperation(this, key);
    }
}

public sealed class CandlestickToObjectOperation : SeriesCursorBase<CandlestickToObjectProjection, Candlestick, object> {
    public CandlestickToObjectOperation(CandlestickToObjectProjection projection, ComputationKey key) : base(projection, key) {

    }
}

/// <summary>
/// Candlestick to string; the cursor that CreateCursor builds has string as its output type.
/// </summary>
public sealed class CandlestickToStringProjection : SeriesBase<Candlestick, string> {
    public CandlestickToStringProjection(ITypedExpression<Candlestick> source) : base(source) {

    }

    public override ISeriesCursorOf<Candlestick, string> CreateCursor(ComputationKey key) {
        return new CandlestickToStringOperation(this, key);
    }
}

public sealed class CandlestickToStringOperation : SeriesCursorBase<CandlestickToStringProjection, Candlestick, string> {
    public CandlestickToStringOperation(CandlestickToStringProjection projection, ComputationKey key) : base(projection, key) {

    }
}

/// <summary>
/// Candlestick to Vector, the last of the Candlestick group.
/// </summary>
public sealed class CandlestickToVectorProjection : SeriesBase<Candlestick, Vector> {
    public CandlestickToVectorProjection(ITypedExpression<Candlestick> source) : base(source) {

    }

    public override ISeriesCursorOf<Candlestick, Vector> CreateCursor(ComputationKey key) {
        return new CandlestickToVectorOperation(this, key);
    }
}

public sealed class CandlestickToVectorOperation : SeriesCursorBase<CandlestickToVectorProjection, Candlestick, Vector> {
    public CandlestickToVectorOperation(CandlestickToVectorProjection projection, ComputationKey key) : base(projection, key) {

    }
}

/// <summary>
/// From here to the end of the file every projection takes a bool or bool? source. This one wraps
/// bool as bool?, the reverse of NullableBoolToBoolProjection further down.
/// </summary>
public sealed class BoolToNullableBoolProjection : SeriesBase<bool, bool?> {
    public BoolToNullableBoolProjection(ITypedExpression<bool> source) : base(source) {

    }

    public override ISeriesCursorOf<bool, bool?> CreateCursor(ComputationKey key) {
        return new BoolToNullableBoolOperation(this, key);
    }
}

public sealed class BoolToNullableBoolOperation : SeriesCursorBase<BoolToNullableBoolProjection, bool, bool?> {
    public BoolToNullableBoolOperation(BoolToNullableBoolProjection projection, ComputationKey key) : base(projection, key) {

    }
}

/// <summary>
/// Builds a Candlestick-typed series from bool input, the reverse direction of
/// CandlestickToBoolProjection.
/// </summary>
public sealed class BoolToCandlestickProjection : SeriesBase<bool, Candlestick> {
    public BoolToCandlestickProjection(ITypedExpression<bool> source) : base(source) {

    }

    public override ISeriesCursorOf<bool, Candlestick> CreateCursor(ComputationKey key) {
        return new BoolToCandlestickOperation(this, key);
    }
}

public sealed class BoolToCandlestickOperation : SeriesCursorBase<BoolToCandlestickProjection, bool, Candlestick> {
    public BoolToCandlestickOperation(BoolToCandlestickProjection projection, ComputationKey key) : base(projection, key) {

    }
}

/// <summary>
/// DateTime target from bool input; DateTimeBoolOperation runs in the opposite direction, reading
/// DateTime and yielding bool.
/// </summary>
public sealed class BoolToDateTimeProjection : SeriesBase<bool, DateTime> {
    public BoolToDateTimeProjection(ITypedExpression<bool> source) : base(source) {

    }

    public override ISeriesCursorOf<bool, DateTime> CreateCursor(ComputationKey key) {
        return new BoolToDateTimeOperation(this, key);
    }
}

public sealed class BoolToDateTimeOperation : SeriesCursorBase<BoolToDateTimeProjection, bool, DateTime> {
    public BoolToDateTimeOperation(BoolToDateTimeProjection projection, ComputationKey key) : base(projection, key) {

    }
}

/// <summary>
/// bool to decimal, the only decimal target in this file.
/// </summary>
public sealed class BoolToDecimalProjection : SeriesBase<bool, decimal> {
    public BoolToDecimalProjection(ITypedExpression<bool> source) : base(source) {

    }

    public override ISeriesCursorOf<bool, decimal> CreateCursor(ComputationKey key) {
        return new BoolToDecimalOperation(this, key);
    }
}

public sealed class BoolToDecimalOperation : SeriesCursorBase<BoolToDecimalProjection, bool, decimal> {
    public BoolToDecimalOperation(BoolToDecimalProjection projection, ComputationKey key) : base(projection, key) {

    }
}

/// <summary>
/// The numeric targets decimal, double, float, int and long each need their own pair, because
/// generic variance never applies to value types, so a cursor for one target cannot stand in for
/// another.
/// </summary>
public sealed class BoolToDoubleProjection : SeriesBase<bool, double> {
    public BoolToDoubleProjection(ITypedExpression<bool> source) : base(source) {

    }

    public override ISeriesCursorOf<bool, double> CreateCursor(ComputationKey key) {
        return new BoolToDoubleOperation(this, key);
    }
}

public sealed class BoolToDoubleOperation : SeriesCursorBase<BoolToDoubleProjection, bool, double> {
    public BoolToDoubleOperation(BoolToDoubleProjection projection, ComputationKey key) : base(projection, key) {

    }
}

/// <summary>
/// bool to float, the single-precision counterpart of the double projection above.
/// </summary>
public sealed class BoolToFloatProjection : SeriesBase<bool, float> {
    public BoolToFloatProjection(ITypedExpression<bool> source) : base(source) {

    }

    public override ISeriesCursorOf<bool, float> CreateCursor(ComputationKey key) {
        return new BoolToFloatOperation(this, key);
    }
}

public sealed class BoolToFloatOperation : SeriesCursorBase<BoolToFloatProjection, bool, float> {
    public BoolToFloatOperation(BoolToFloatProjection projection, ComputationKey key) : base(projection, key) {

    }
}

/// <summary>
/// bool to int.
/// </summary>
public sealed class BoolToIntProjection : SeriesBase<bool, int> {
    public BoolToIntProjection(ITypedExpression<bool> source) : base(source) {

    }

    public override ISeriesCursorOf<bool, int> CreateCursor(ComputationKey key) {
        return new BoolToIntOperation(this, key);
    }
}

public sealed class BoolToIntOperation : SeriesCursorBase<BoolToIntProjection, bool, int> {
    public BoolToIntOperation(BoolToIntProjection projection, ComputationKey key) : base(projection, key) {

    }
}

/// <summary>
/// bool to long, the widest integer target among the bool projections.
/// </summary>
public sealed class BoolToLongProjection : SeriesBase<bool, long> {
    public BoolToLongProjection(ITypedExpression<bool> source) : base(source) {

    }

    public override ISeriesCursorOf<bool, long> CreateCursor(ComputationKey key) {
        return new BoolToLongOperation(this, key);
    }
}

public sealed class BoolToLongOperation : SeriesCursorBase<BoolToLongProjection, bool, long> {
    public BoolToLongOperation(BoolToLongProjection projection, ComputationKey key) : base(projection, key) {

    }
}

/// <summary>
/// Maps bool? to bool; the target, unlike the source, has no null value.
/// </summary>
public sealed class NullableBoolToBoolProjection : SeriesBase<bool?, bool> {
    public NullableBoolToBoolProjection(ITypedExpression<bool?> source) : base(source) {

    }

    public override ISeriesCursorOf<bool?, bool> CreateCursor(ComputationKey key) {
        return new NullableBoolToBoolOperation(this, key);
    }
}

public sealed class NullableBoolToBoolOperation : SeriesCursorBase<NullableBoolToBoolProjection, bool?, bool> {
    public NullableBoolToBoolOperation(NullableBoolToBoolProjection projection, ComputationKey key) : base(projection, key) {

    }
}

/// <summary>
/// Nullable counterpart of BoolToCandlestickProjection; it takes an ITypedExpression&lt;bool?&gt;,
/// which a bool expression does not implicitly convert to.
/// </summary>
public sealed class NullableBoolToCandlestickProjection : SeriesBase<bool?, Candlestick> {
    public NullableBoolToCandlestickProjection(ITypedExpression<bool?> source) : base(source) {

    }

    public override ISeriesCursorOf<bool?, Candlestick> CreateCursor(ComputationKey key) {
        return new NullableBoolToCandlestickOperation(this, key);
    }
}

public sealed class NullableBoolToCandlestickOperation : SeriesCursorBase<NullableBoolToCandlestickProjection, bool?, Candlestick> {
    public NullableBoolToCandlestickOperation(NullableBoolToCandlestickProjection projection, ComputationKey key) : base(projection, key) {

    }
}

/// <summary>
/// bool? to double, the only numeric target with a nullable-bool source.
/// </summary>
public sealed class NullableBoolToDoubleProjection : SeriesBase<bool?, double> {
    public NullableBoolToDoubleProjection(ITypedExpression<bool?> source) : base(source) {

    }

    public override ISeriesCursorOf<bool?, double> CreateCursor(ComputationKey key) {
        return new NullableBoolToDoubleOperation(this, key);
    }
}

public sealed class NullableBoolToDoubleOperation : SeriesCursorBase<NullableBoolToDoubleProjection, bool?, double> {
    public NullableBoolToDoubleOperation(NullableBoolToDoubleProjection projection, ComputationKey key) : base(projection, key) {

    }
}

/// <summary>
/// bool? to object.
/// </summary>
public sealed class NullableBoolToObjectProjection : SeriesBase<bool?, object> {
    public NullableBoolToObjectProjection(ITypedExpression<bool?> source) : base(source) {

    }

    public override ISeriesCursorOf<bool?, object> CreateCursor(ComputationKey key) {
        return new NullableBoolToObjectOperation(this, key);
    }
}

public sealed class NullableBoolToObjectOperation : SeriesCursorBase<NullableBoolToObjectProjection, bool?, object> {
    public NullableBoolToObjectOperation(NullableBoolToObjectProjection projection, ComputationKey key) : base(projection, key) {

    }
}

/// <summary>
/// bool? to string, parallel to NullableDateTimeToStringProjection for nullable DateTime input.
/// </summary>
public sealed class NullableBoolToStringProjection : SeriesBase<bool?, string> {
    public NullableBoolToStringProjection(ITypedExpression<bool?> source) : base(source) {

    }

    public override ISeriesCursorOf<bool?, string> CreateCursor(ComputationKey key) {
        return new NullableBoolToStringOperation(this, key);
    }
}

public sealed class NullableBoolToStringOperation : SeriesCursorBase<NullableBoolToStringProjection, bool?, string> {
    public NullableBoolToStringOperation(NullableBoolToStringProjection projection, ComputationKey key) : base(projection, key) {

    }
}

/// <summary>
/// bool? to Vector, closing the nullable-bool group.
/// </summary>
public sealed class NullableBoolToVectorProjection : SeriesBase<bool?, Vector> {
    public NullableBoolToVectorProjection(ITypedExpression<bool?> source) : base(source) {

    }

    public override ISeriesCursorOf<bool?, Vector> CreateCursor(ComputationKey key) {
        return new NullableBoolToVectorOperation(this, key);
    }
}

public sealed class NullableBoolToVectorOperation : SeriesCursorBase<NullableBoolToVectorProjection, bool?, Vector> {
    public NullableBoolToVectorOperation(NullableBoolToVectorProjection projection, ComputationKey key) : base(projection, key) {

    }
}

/// <summary>
/// bool to object; it comes after the nullable group but takes plain bool, like the projections
/// before that group.
/// </summary>
public sealed class BoolToObjectProjection : SeriesBase<bool, object> {
    public BoolToObjectProjection(ITypedExpression<bool> source) : base(source) {

    }

    public override ISeriesCursorOf<bool, object> CreateCursor(ComputationKey key) {
        return new BoolToObjectOperation(this, key);
    }
}

public sealed class BoolToObjectOperation : SeriesCursorBase<BoolToObjectProjection, bool, object> {
    public BoolToObjectOperation(BoolToObjectProjection projection, ComputationKey key) : base(projection, key) {

    }
}

/// <summary>
/// bool to string.
/// </summary>
public sealed class BoolToStringProjection : SeriesBase<bool, string> {
    public BoolToStringProjection(ITypedExpression<bool> source) : base(source) {

    }

    public override ISeriesCursorOf<bool, string> CreateCursor(ComputationKey key) {
        return new BoolToStringOperation(this, key);
    }
}

public sealed class BoolToStringOperation : SeriesCursorBase<BoolToStringProjection, bool, string> {
    public BoolToStringOperation(BoolToStringProjection projection, ComputationKey key) : base(projection, key) {

    }
}

/// <summary>
/// bool to Vector, the last conversion in this file.
/// </summary>
public sealed class BoolToVectorProjection : SeriesBase<bool, Vector> {
    public BoolToVectorProjection(ITypedExpression<bool> source) : base(source) {

    }

    public override ISeriesCursorOf<bool, Vector> CreateCursor(ComputationKey key) {
        return new BoolToVectorOperation(this, key);
    }
}

public sealed class BoolToVectorOperation : SeriesCursorBase<BoolToVectorProjection, bool, Vector> {
    public BoolToVectorOperation(BoolToVectorProjection projection, ComputationKey key) : base(projection, key) {

    }
}
