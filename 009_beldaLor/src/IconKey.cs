/*
 * Immutable value key that pairs a code with a label and is compared by value through IEquatable
 * and ==, with a shared default glyph.
 */
using System;

public readonly partial struct IconKey : IEquatable<IconKey>
{
    private readonly string code;
    private readonly string label;

    public string Code => code;
    public string Label => label;
    public static bool operator ==(IconKey left, IconKey right) => left.Equals(right);

    public static readonly string DefaultGlyph = "📱";
}
