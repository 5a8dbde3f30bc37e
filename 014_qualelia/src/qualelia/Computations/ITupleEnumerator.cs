/*
 * Enumerator contract extended by the typed, scoped, bound, flagged and range enumerators, adding
 * source, stepping, versioning and labelling information on top of IEnumeratorBase.
 */
using System;
using System.Collections;

namespace qualelia.Computations
{
    public interface ITupleEnumerator : IDisposable, IEnumerator, IEnumerable, IEnumeratorBase, IServiceHost
    {
        ITupleEnumerator AsCursor();
        IExpression Source { get; }
        long Length { get; }
        long Start { get; }
        long Step { get; }
        Fingerprint Tolerance { get; }
        long Stop { get; }
        long Version { get; }
        long Buckets { get; }
        string[] Labels { get; }
    }
}
