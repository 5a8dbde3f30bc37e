/*
 * Part of the cursor that NamedSeries.CreateCursor returns, holding long StartIndex and EndIndex
 * values and an IsStarted flag. Only IsStarted can be written, so the two index bounds stay fixed
 * from this class's view while the flag is the one piece of state it flips.
 */
using qualelia.Computations.Structures;
using System;
using System.Collections;
using System.Collections.Generic;
namespace qualelia.Computations;

public class SeriesEnumerator2<TSeries, T> : CursorBase<TSeries, T>, IDisposable, IEnumerator, IEnumerable, IDerivedEnumerator<TSeries, T>, ITypedEnumerator<T>, IEnumeratorOf<T>, IEnumerator<T>, IEnumerable<T>, IEnumeratorBase, ITupleEnumerator, IServiceHost where TSeries : Cursor<T> {
    private bool IsStarted {
        get {
            return this.icc;
        }

        set {
            this.icc = value;
        }
    }

    private long StartIndex {
        get {
            return this.ica;
        }
    }

    private long EndIndex {
        get {
            return this.icb;
        }
    }
}
