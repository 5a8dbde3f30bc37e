/*
 * Pairs a set of expression strings with a Datasource, both exposed as get-only properties.
 */
using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Computation;

public sealed class ComputationReference
{
    public IEnumerable<string> Expressions { get; }

    public Datasource Datasource { get; }
}
