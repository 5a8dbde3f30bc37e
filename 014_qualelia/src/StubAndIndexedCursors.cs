/*
 * Declares two abstract cursor bases that only forward series and key to SeriesCursorBase2 and to
 * IndexedCursorBase, the latter limited to IRangeExpression series. It also adds ToCursor
 * extensions that turn an expression and a key into a cursor, typed or untyped, by passing false
 * to icd or icb.
 */
using qualelia.Computations.Structures;
namespace qualelia.Computations;

public abstract class StubSeriesCursor<TSeries, T> : SeriesCursorBase2<TSeries, T> where TSeries : Cursor<T> {
    public StubSeriesCursor(TSeries series, ComputationKey key) : base(series, key) {

    }
}

public abstract class IndexedCursor<TSeries, T> : IndexedCursorBase<TSeries, T> where TSeries : Cursor<T>, IRangeExpression {
    public IndexedCursor(TSeries series, ComputationKey key) : base(series, key) {

    }
}

public static partial class CursorExtensions {
    public static Collection ToCursor(this IExpression expression, ComputationKey key) {
        return icb(expression, key, false);
    }

    public static Cursor<T> ToCursor<T>(this ITypedExpression<T> expression, ComputationKey key) {
        return icd<T>(expression, key, false);
    }
}
