/*
 * Holds a Guid, expression text and key, all set once at construction, and treats two instances as
 * equal only when all three fields match, with the strings compared ordinally.
 */
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;

namespace beldaLor.Computation;

public sealed partial class ComputationExpression : IEquatable<ComputationExpression> {
    public Guid Guid { get; }
    public string Expression { get; }
    public string Key { get; }

    public ComputationExpression(Guid guid, string expression, string key)
    {
        Guid = guid;
        Expression = expression;
        Key = key;
    }

    [Pure]
    public bool Equals([NotNullWhen(true)] ComputationExpression? other) =>
        other is not null && Guid == other.Guid && Expression == other.Expression && Key == other.Key;

    public override bool Equals(object? obj) => Equals(obj as ComputationExpression);

    /// <summary>
    /// Hashes the same three fields that Equals compares, so equal instances produce equal hash
    /// codes.
    /// </summary>
    public override int GetHashCode() => HashCode.Combine(Guid, Expression, Key);
}
