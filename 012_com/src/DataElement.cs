/*
 * Abstract base for elements that are compared with each other and hold child values found by
 * priority key, plus tokens and a version context.
 */
using System;
using System.Collections.Generic;

public abstract partial class DataElement : IComparable<DataElement>
{
    private readonly SemanticVersion context;

    internal abstract bool MatchesKey(Priority key);

    public abstract IReadOnlyCollection<DataValue> Children { get; }

    public abstract Priority Key { get; }

    private protected abstract DataValue FindChild(Priority key);

    public abstract TokenCollection Tokens { get; }

    public DataValue GetChild(Priority key)
    {
        // The lookup is done by the subclass's FindChild, which decides what a missing key
        // returns.
        return FindChild(key);
    }

    public SemanticVersion Context
    {
        get { return context; }
    }
}
