/*
 * Part of an abstract cursor base for series that also implement IRangeExpression, giving
 * subclasses a T[] Buffer, a Remaining count and a Container int. Only Container has a setter, and
 * it is protected, so derived code can move it while Buffer and Remaining stay read-only to it.
 */
using qualelia.Computations.Structures;
using System;
using System.Collections;
using System.Collections.Generic;
namespace qualelia.Computations;

public abstract class IndexedCursorBase<TSeries, T> : SeriesBase2<TSeries, T>, IDisposable, IEnumerator, IEnumerable, ITypedEnumerator<T>, IEnumeratorOf<T>, IEnumerator<T>, IEnumerable<T>, IEnumeratorBase, ITupleEnumerator, IServiceHost where TSeries : Cursor<T>, IRangeExpression {
    protected int Container {
        get {
            return this.icc;
        }

        set {
            this.icc = value;
        }
    }

    protected int Remaining {
        get {
            return this.icb;
        }
    }

    protected T[] Buffer {
        get {
            return this.ica;
        }
    }
}
