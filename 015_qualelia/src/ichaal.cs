/*
 * Partial members of the generic base ichaak and its companion base ichaal. ichaak keeps its
 * settable state behind protected or private setters and fluent methods. ichaal gives subclasses
 * protected access to their typed source and to the state they share.
 */
using System;

public abstract partial class ichaak<TValue> : icb<TValue>, IEquatable<icag>, IDisposable, icag, icaa, icap, ICloneable, ichabq, ichabu
{
    public ichaaf ichag
        => this.ichab;

    public ae[] ichaw
    {
        get => this.ichaa;
        protected set => this.ichaa = value;
    }

    public ichabr ichau
    {
        get => this.ichad;
        protected set => this.ichad = value;
    }

    /// <summary>
    /// Sets ichav and returns this instance so calls chain; ichabq.ichaz also routes here, so both
    /// paths update the same field.
    /// </summary>
    public ichabu ichaz(int value)
    {
        this.ichav = value;
        return this;
    }

    ichabq ichabq.ichay(ichabr value)
        => this.ichay(value);

    public int ichav
    {
        get => this.ichae;
        protected set => this.ichae = value;
    }

    /// <summary>
    /// The setter is private, so only ichaak itself can change ichax; derived classes cannot.
    /// </summary>
    public ichaam ichax
    {
        get => this.ichac;
        private set => this.ichac = value;
    }

    ichabq ichabq.ichaz(int value)
        => this.ichaz(value);
}

public abstract partial class ichaal<TEventSource, TValue>
    : icl<TEventSource, TValue>
    where TEventSource : ichaak<TValue>
{
    protected ichaat ichai
        => hy;
    /// <summary>
    /// ichan, icham and ichal have setters open to subclasses, which lets them keep per-instance
    /// state in the base fields; the other members here are get-only.
    /// </summary>
    protected ichaan<TValue> ichan
    {
        get => this.ichag;
        set => this.ichag = value;
    }
    protected TEventSource ichah
        => hx;
    protected ak ichaj
        => this.ichac;
    protected int icham
    {
        set => this.ichaf = value;
        get => this.ichaf;
    }
    protected string ichal
    {
        get => this.ichae;
        set => this.ichae = value;
    }
    protected ichaam ichak
        => this.ichad;
}
