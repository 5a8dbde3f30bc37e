/*
 * Part of a generic series given a name at construction, storing elements in Items beside a long
 * Indexes array, with its count held by Tags. CreateCursor is virtual and makes a new
 * SeriesEnumerator2 over this series; Compile and Collection.ifb both call it, so overriding it in
 * a subclass changes every way the series is read.
 */
using qualelia.Computations.Structures;
using System;
namespace qualelia.Computations;

public partial class NamedSeries<T> : ComputationBase<T>, ITypedExpression<T>, IEquatable<IObjectNode>, ICloneable, IDisposable, IExpression, IObjectNode, IServiceHost {
    public NamedSeries(string name) : this(name, ValueKind.Default) { }

    public long[] Indexes {
        get {
            return ug;
        }

        private set {
            ug = value;
        }
    }

    public T[] Items {
        get {
            return uh;
        }

        private set {
            uh = value;
        }
    }

    object Collection.ido {
        get {
            return Items;
        }
    }

    public int Tags {
        get {
            return this.icc;
        }

        private set {
            this.icc = value;
        }
    }

    /// <summary>
    /// Mirrors Tags, so there is no separate count to keep in sync.
    /// </summary>
    public int Count {
        get {
            return this.Tags;
        }
    }

    public virtual Cursor2<T> CreateCursor(ComputationKey key) {
        return new SeriesEnumerator2<NamedSeries<T>, T>(this, key);
    }

    CursorBase2 Collection.ifb(ComputationKey key) {
        return CreateCursor(key);
    }

    public override ITypedEnumerator<T> Compile(ComputationKey key) {
        return CreateCursor(key);
    }
}
