/*
 * One result piece tied to a ComputationExpression, spanning XLeft to XRight, with Part, Index and
 * First/Last flags.
 */
using beldaLor.Domain.Entities;

namespace beldaLor.Computation;

public class ComputationResult
{
    public int Part { get; }

    public bool First { get; }

    public bool Last { get; }

    public int Index { get; }

    public long XLeft { get; }

    public XType XType { get; }

    public long XRight { get; }

    public ComputationExpression ComputationExpression { get; }
}
