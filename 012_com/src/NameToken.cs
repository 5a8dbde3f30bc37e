/*
 * A name token with its original text, a normalized form and a special-token flag.
 */
using System;

public sealed partial class NameToken : IComparable<NameToken>
{
    public readonly string Text;
    private string normalized;
    private bool isSpecial;
    private static readonly char[] invalidCharacters;
    private static readonly char[] separators;

    public string Normalized
    {
        get { return normalized; }
        private set { normalized = value; }
    }

    internal static string FormatDate(DateTime date)
    {
        // The date is turned into text by SizeExtensions.ToInvariantString.
        return SizeExtensions.ToInvariantString(date);
    }

    internal bool IsSpecial
    {
        get { return isSpecial; }
        set { isSpecial = value; }
    }
}
