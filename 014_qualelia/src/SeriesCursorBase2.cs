/*
 * Part of an abstract cursor base for any Cursor<T> series, exposing to subclasses a T[] Buffer, a
 * long[] Indices array, a Length3 count, an IsValid flag and two settable ints, Position4 and
 * Cursor. Only Position4 and Cursor have setters, so a subclass can move those two while the
 * arrays, the length and the flag stay read-only to it; StubSeriesCursor derives from this class.
 */
using qualelia.Computations.Structures;
using System;
using System.Collections;
using System.Collections.Generic;
namespace qualelia.Computations;

public abstract class SeriesCursorBase2<TSeries, T> : CursorBase<TSeries, T>, IDisposable, IEnumerator, IEnumerable, IDerivedEnumerator<TSeries, T>, ITypedEnumerator<T>, IEnumeratorOf<T>, IEnumerator<T>, IEnumerable<T>, IEnumeratorBase, ITupleEnumerator, IServiceHost where TSeries : Cursor<T> {
    protected int Position4 {
        set {
            this.icf = value;
        }

        get {
            return this.icf;
        }
    }

    protected T[] Buffer {
        get {
            return this.icb;
        }
    }

    protected int Cursor {
        set {
            this.ice = value;
        }

        get {
            return this.ice;
        }
    }

    protected long[] Indices {
        get {
            return this.ica;
        }
    }

    protected int Length3 {
        get {
            return this.icc;
        }
    }

    protected bool IsValid {
        get {
            return this.icd;
        }
    }
}
