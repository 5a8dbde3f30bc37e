/*
 * Part of a sealed series around one value of type T, returned by Value. CreateCursor makes a new
 * ValueSeriesEnumerator2 on each call, and Compile and icwi.ifc both return it, so every read goes
 * through the same cursor type. The one-argument constructor pairs the value with ValueKind.ica.
 */
using qualelia.Computations.Structures;
using System;
namespace qualelia.Computations;

public sealed partial class ValueSeries2<T> : ComputationBase<T>, ITypedExpression<T>, IEquatable<IObjectNode>, ICloneable, IDisposable, IExpression, IObjectNode, IServiceHost {
    CursorValue icwi.ifc(ComputationKey key) {
        return CreateCursor(key);
    }

    public T Value {
        get {
            return up;
        }
    }

    public CursorEnumerator<T> CreateCursor(ComputationKey key) {
        return new ValueSeriesEnumerator2<ValueSeries2<T>, T>(this, key);
    }

    public ValueSeries2(T value) : this(ValueKind.ica, value) { }

    public override ITypedEnumerator<T> Compile(ComputationKey key) {
        return CreateCursor(key);
    }
}
