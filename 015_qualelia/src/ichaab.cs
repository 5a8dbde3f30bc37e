/*
 * Partial members of ichaab, ichaaf and their shared base ichaag. ichaab passes name try-gets and
 * enumeration for ae, ichabu and ichabs children to typed base helpers. ichaaf wraps its group
 * collection, and ichaag exposes three stored values as read-only properties.
 */
using System;
using System.Collections.Generic;
using selnoNix.V1;

public sealed partial class ichaab : ichaag, IEquatable<icag>, IDisposable, icag, icap, ICloneable, icaf, ichabs
{
    public IEnumerable<ae> ichbg()
        => base.idl<ae>();

    public bool ichbh(string name, out ichabs item)
        => base.idf<ichabs>(name, out item);

    public IEnumerable<ichabu> ichbm()
        => base.idl<ichabu>();

    public ichaaf ichaa
        => this.ichaj;

    public ChannelGroup ichae
        => this.ichal;

    public bool ichbe(string name, out ae item)
        => base.idf<ae>(name, out item);

    public bool ichbk(string name, out ichabu item)
        => base.idf<ichabu>(name, out item);

    public bool ichab
        => this.icham;

    public IEnumerable<ichabs> ichbj()
        => base.idl<ichabs>();
}

public sealed partial class ichaaf : ichaag, IEquatable<icag>, IDisposable, icag, icap, ICloneable, icaf, ichabs
{
    /// <summary>
    /// The property is private, so the group collection can be replaced only from inside ichaaf.
    /// </summary>
    private ichaai<ichaab> Groups
    {
        set => this.ichan = value;
        get => this.ichan;
    }
}

public abstract partial class ichaag : ici
{
    /// <summary>
    /// These are get-only wrappers: subclasses such as ichaab and ichaaf can read these values but
    /// cannot reassign them through the properties.
    /// </summary>
    public HdStore ichac
        => this.ichaq;

    public ichaao ichaa
        => this.ichao;

    public ak ichab
        => this.ichap;
}
