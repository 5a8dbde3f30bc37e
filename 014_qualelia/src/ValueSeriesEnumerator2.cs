/*
 * Part of the sealed cursor that ValueSeries2.CreateCursor builds, constrained to Cursor3 series,
 * with read-only long StartIndex and EndIndex and a settable IsStarted flag. Its private members
 * match those of SeriesEnumerator2; it differs in its series constraint and in being sealed.
 */
using qualelia.Computations.Structures;
using System;
using System.Collections;
using System.Collections.Generic;
namespace qualelia.Computations;

public sealed class ValueSeriesEnumerator2<TSeries, T> : CursorBase<TSeries, T>, IDisposable, IEnumerator, IEnumerable, IDerivedEnumerator<TSeries, T>, ITypedEnumerator<T>, IEnumeratorOf<T>, IEnumerator<T>, IEnumerable<T>, IEnumeratorBase, ITupleEnumerator, IServiceHost where TSeries : Cursor3<T> {
    private bool IsStarted {
        set {
            this.icc = value;
        }

        get {
            return this.icc;
        }
    }

    private long EndIndex {
        get {
            return this.icb;
        }
    }

    private long StartIndex {
        get {
            return this.ica;
        }
    }
}
