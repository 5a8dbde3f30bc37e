/*
 * A comparable version made of a node address and a label.
 */
using System;

public sealed partial class SemanticVersion : IComparable<SemanticVersion>
{
    private readonly NodeAddress address;
    private readonly string label;

    /// <summary>
    /// Each operator and AreEqual call the static Compare, so what happens with null operands
    /// depends on Compare. IsSameAs calls the instance CompareTo, so calling it on a null reference
    /// throws.
    /// </summary>
    public static bool operator >(SemanticVersion left, SemanticVersion right)
    {
        return Compare(left, right) > 0;
    }

    public static bool operator !=(SemanticVersion left, SemanticVersion right)
    {
        return Compare(left, right) != 0;
    }

    private void OnInitialized()
    {
    }

    public string Label
    {
        get { return label; }
    }

    public static bool operator <(SemanticVersion left, SemanticVersion right)
    {
        return Compare(left, right) < 0;
    }

    public static bool operator ==(SemanticVersion left, SemanticVersion right)
    {
        return Compare(left, right) == 0;
    }

    public bool IsSameAs(SemanticVersion other)
    {
        return CompareTo(other) == 0;
    }

    /// <summary>
    /// Returns the same result as the == operator.
    /// </summary>
    public static bool AreEqual(SemanticVersion left, SemanticVersion right)
    {
        return Compare(left, right) == 0;
    }
}
