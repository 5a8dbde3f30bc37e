using System;

// The other half of IconKey: equality by code and label.
public readonly partial struct IconKey
{
    public bool Equals(IconKey other) => code == other.code && label == other.label;

    public override bool Equals(object obj) => obj is IconKey other && Equals(other);

    public override int GetHashCode() => HashCode.Combine(code, label);

    public static bool operator !=(IconKey left, IconKey right) => !left.Equals(right);
}
