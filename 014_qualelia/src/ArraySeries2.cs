/*
 * Part of a generic series that keeps its elements in the Items array together with a long Indexes
 * array and a count. Compile and the explicit Collection.ifb both return CreateCursor(key), so
 * both ways of reading the series get the same kind of cursor, while Collection.ido hands out the
 * Items array itself as an object.
 */
using qualelia.Computations.Structures;
using System;
namespace qualelia.Computations;

public partial class ArraySeries2<T> : ComputationBase<T>, ITypedExpression<T>, IEquatable<IObjectNode>, ICloneable, IDisposable, IExpression, IObjectNode, IServiceHost {
    CursorBase2 Collection.ifb(ComputationKey key) {
        return CreateCursor(key);
    }

    public long[] Indexes {
        private set {
            ui = value;
        }

        get {
            return ui;
        }
    }

    /// <summary>
    /// Count has no setter and reads Tags, so the two always agree; the value changes only through
    /// the private Tags setter.
    /// </summary>
    public int Count {
        get {
            return this.Tags;
        }
    }

    public int Tags {
        get {
            return uk;
        }
        private set {
            uk = value;
        }
    }

    object Collection.ido {
        get {
            return Items;
        }
    }

    public T[] Items {
        get {
            return uj;
        }
        private set {
            uj = value;
        }
    }

    public override ITypedEnumerator<T> Compile(ComputationKey key) {
        return CreateCursor(key);
    }

    public ArraySeries2(string name) : this(name, ValueKind.Default) { }
}
