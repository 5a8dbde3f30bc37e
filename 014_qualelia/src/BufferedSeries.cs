/*
 * Part of a generic series with a Limit, an Owner key and an Offset, holding elements in Items
 * beside a long Indexes array, a Count and a Capacity. Every setter is private, so only the class
 * itself changes these values. Compile and Collection.ifb both return CreateCursor(key), and
 * Collection.ido returns the Items array as an object.
 */
using qualelia.Computations.Structures;
using System;
namespace qualelia.Computations;

public partial class BufferedSeries<T> : ComputationBase<T>, ITypedExpression<T>, IEquatable<IObjectNode>, ICloneable, IDisposable, IExpression, IObjectNode, IRangeExpression, IServiceHost {
    /// <summary>
    /// The shorter constructor supplies ValueKind.Default and passes limit and owner through
    /// unchanged.
    /// </summary>
    public BufferedSeries(string name, long limit, ComputationKey owner) : this(name, ValueKind.Default, limit, owner) { }
    public long[] Indexes {
        get {
            return uo;
        }

        private set {
            uo = value;
        }
    }

    CursorBase2 Collection.ifb(ComputationKey key) {
        return CreateCursor(key);
    }

    public T[] Items {
        private set {
            this.ice = value;
        }

        get {
            return this.ice;
        }
    }

    public int Count {
        private set {
            this.icg = value;
        }

        get {
            return this.icg;
        }
    }

    public ComputationKey Owner {
        get {
            return un;
        }
        private set {
            un = value;
        }
    }

    public long Offset {
        get {
            return um;
        }
        private set {
            um = value;
        }
    }

    public override ITypedEnumerator<T> Compile(ComputationKey key) {
        return CreateCursor(key);
    }

    /// <summary>
    /// Limit has only a getter, so nothing can change it through this property after construction.
    /// </summary>
    public long Limit {
        get {
            return ul;
        }
    }
    object Collection.ido {
        get {
            return Items;
        }
    }

    public int Capacity {
        get {
            return this.icf;
        }
        private set {
            this.icf = value;
        }
    }
}
