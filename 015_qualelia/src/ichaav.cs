/*
 * ichaav exposes time-period data and string-keyed read-only dictionaries of typed attributes. The
 * file also holds the attribute ichaaw, its companion ichaax, and the attribute container ichaay,
 * whose ichaa property returns the owning ab.
 */
using System;
using System.Collections.Generic;
using selnoNix.V1;

public sealed partial class ichaav : ici
{
    public icbl ichai
        => kp;

    /// <summary>
    /// Read-only dictionary views keyed by string; the values are typed attributes, such as ichadj
    /// for int? or ichadd for double.
    /// </summary>
    public IReadOnlyDictionary<string, ichady> ichan
        => this.ichag;

    public TimePeriodData ichah
        => ko;

    public IReadOnlyDictionary<string, ichadj> ichak
        => this.ichad;

    public IReadOnlyDictionary<string, ichadl> ichal
        => this.ichae;

    public IReadOnlyDictionary<string, ichadd> icham
        => this.ichaf;

    public IReadOnlyDictionary<string, ichadb> ichaj
        => this.ichac;
}

public sealed class ichaaw
    : ichaaz<ichaav>
{
    /// <summary>
    /// Factory override: each call builds a new ichaax tied to this attribute and to the given
    /// definition.
    /// </summary>
    public override icai<ichaav> icj(icbl definition)
        => new ichaax(this, definition);
}

public sealed class ichaax
    : ichabc<ichaaw, ichaav>
{
    public ichaax(
        ichaaw attribute,
        icbl definition)
        : base(attribute, definition)
    {

    }
}

public sealed partial class ichaay : ichaag, IEquatable<icag>, IDisposable, icag, icap, ICloneable, icaf, ichabw
{
    public bool ichcv(string name, out ichabx attribute)
        => base.idf<ichabx>(name, out attribute);

    public IEnumerable<ichabx> ichcx()
        => base.idl<ichabx>();

    public ab ichaa
        => this.ichar;
}
