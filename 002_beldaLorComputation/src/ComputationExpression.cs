using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;

namespace beldaLor.Computation;

public sealed partial class ComputationExpression : IEquatable<ComputationExpression> {
    /// <summary>
    /// Identity of the expression, kept apart from the expression text and its key.
    /// </summary>
    public Guid Guid { get; }
    public string Expression { get; }
    public string Key { get; }
}
