/*
 * Partial members of ab and ac that hand out stored values as read-only properties and pass name
 * lookups and enumeration to generic base helpers, with ichabh as the type argument.
 */
using System;
using System.Collections.Generic;

public sealed partial class ab : ichaag, IEquatable<icag>, IDisposable, icag, icap, ICloneable, icaf, ichabm
{
    public ac ichab
        => he;

    /// <summary>
    /// Chains to the three-argument constructor with false as the third argument, so callers that
    /// give only a source and a time period always get that fixed setting.
    /// </summary>
    public ab(ab source, ichaav timePeriod)
        : this(source, timePeriod, false)
    {
    }
}

public sealed partial class ac : ichaag, IEquatable<icag>, IDisposable, icag, icap, ICloneable, icaf, ichabm
{
    private IEnumerable<ichabh> Items
        => this.ichag;

    private ichaai<u> Groups
        => hi;

    public bool ichab(string name, out ichabh item)
        => base.idf<ichabh>(name, out item);

    public icbl ichaa
        => hf;

    public long ichac
        => hh;

    public IEnumerable<ichabh> ichad()
        => base.idl<ichabh>();

    public bool Flag
        => hg;
}
