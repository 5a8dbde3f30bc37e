/*
 * Untyped cursor contract over a position-indexed sequence: step forward one or many places, seek
 * to a position, and read the current value, mode and output.
 */
using System;
using System.Collections;

namespace qualelia.Computations
{
    public interface IEnumeratorBase : IDisposable, IEnumerator, IEnumerable, IServiceHost
    {
        ValueKind Options { get; }
        bool Advance();
        CursorState2 Mode { get; }
        long Capacity { get; }
        bool SeekTo(long position);
        long Position { get; }
        long Offset { get; }
        IScalar Output { get; }
        bool MoveNext(long steps);
        object Value { get; }
    }
}
