/*
 * Partial members of ae, its generic base af and the generic base ichay. ae passes name checks,
 * try-gets and enumeration for ichalz, ichalv and ichabp items to typed base helpers. af keeps its
 * settable state behind protected setters and a fluent ichaz. ichay gives subclasses protected
 * access to a source whose type is constrained to af<TValue>.
 */
using System;
using System.Collections.Generic;
using selnoNix.V1;

public sealed partial class ae : ichaag, IEquatable<icag>, IDisposable, icag, icap, ICloneable, icaf, ichabo
{
    public ichaab ichaa
        => this.ichai;

    public IEnumerable<ichalz> ichax()
        => base.idl<ichalz>();

    /// <summary>
    /// Note the pairing: ichau checks names among ichalv items, while ichaw below checks among
    /// ichalz items.
    /// </summary>
    public bool ichau(string name)
        => base.ide<ichalv>(name);

    public IEnumerable<ichalv> ichav()
        => base.idl<ichalv>();

    public EventDefinition ichac
        => this.ichak;

    public bool ichaw(string name)
        => base.ide<ichalz>(name);

    public ichaaf ichab
        => this.ichaj;

    public IEnumerable<ichabp> ichat()
        => base.idl<ichabp>();

    public bool ichar(string name, out ichabp item)
        => base.idf<ichabp>(name, out item);
}

public abstract partial class af<TValue> : icb<TValue>, IEquatable<icag>, IDisposable, icag, icaa, icap, ICloneable, ichabp, ichabq
{
    /// <summary>
    /// The setter is protected, so code outside the hierarchy can change ichav only through ichaz.
    /// </summary>
    public int ichav
    {
        get => this.ichae;
        protected set => this.ichae = value;
    }

    public ae ichaf
        => hn;

    public ichaaa ichat
    {
        protected set => this.ichac = value;
        get => this.ichac;
    }

    /// <summary>
    /// This explicit ichabq implementation forwards to the public ichaz, so a call made through
    /// ichabq updates the same ichav field.
    /// </summary>
    ichabq ichabq.ichaz(int value)
        => this.ichaz(value);

    ichabq ichabq.ichay(ichabr value)
        => this.ichay(value);

    /// <summary>
    /// Stores value in ichav and returns this same instance so calls can be chained; for example,
    /// x.ichaz(3) leaves ichav at 3 and yields x.
    /// </summary>
    public ichabp ichaz(int value)
    {
        this.ichav = value;
        return this;
    }

    public ichabr ichau
    {
        get => this.ichad;
        protected set => this.ichad = value;
    }

    public ichaaf ichag
        => this.ichab;
}

public abstract partial class ichay<TEvent, TValue> : icl<TEvent, TValue> where TEvent : af<TValue>
{
    protected ak ichaj
        => this.ichac;

    protected int icham
    {
        set => this.ichaf = value;
        get => this.ichaf;
    }

    protected ichaat ichai
        => this.ichab;

    protected ichaan<TValue> ichan
    {
        set => this.ichag = value;
        get => this.ichag;
    }

    protected TEvent ichah
        => hp;

    protected ichaaa ichak
        => this.ichad;

    protected string ichal
        => this.ichae;
}
