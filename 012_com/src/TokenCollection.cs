/*
 * A read-only collection of name tokens backed by a sorted dictionary, with ready, dirty and
 * enabled flags.
 */
using System.Collections;
using System.Collections.Generic;

public sealed partial class TokenCollection : IReadOnlyCollection<NameToken>
{
    private readonly SortedDictionary<string, object> tokens;
    private bool isReady;
    private bool isDirty;
    private readonly bool isEnabled;
    private readonly string source;

    public bool IsEnabled
    {
        get { return isEnabled; }
    }

    internal bool IsReady
    {
        get { return isReady; }
        private set { isReady = value; }
    }

    internal bool IsDirty
    {
        get { return isDirty; }
        private set { isDirty = value; }
    }

    internal void ResetReady()
    {
        // Only clears the flag. Setting it back to true is left to code in this class.
        IsReady = false;
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
        // The non-generic enumerator forwards to the generic one, so both see the same items.
        return GetEnumerator();
    }
}
