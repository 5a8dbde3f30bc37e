/*
 * Declares the attribute contract ichabx, its abstract base ichaaz<TValue> and the companion base
 * ichabc. ichaaz keeps its index, attribute set, owner and source behind protected setters and a
 * fluent ichaz. ichabc gives subclasses protected access to their attribute, one ichaan item and
 * an enumerator.
 */
using System;
using System.Collections.Generic;

public interface ichabx : IEquatable<icag>, IDisposable, icag, icaa, icap, ICloneable
{
    ichaby ichba { get; }
    ichabx ichcy(ichabe source);
    int ichbb { get; }
}

public abstract partial class ichaaz<TValue> : icb<TValue>, IEquatable<icag>, IDisposable, icag, icaa, icap, ICloneable, ichabx
{
    /// <summary>
    /// Stores index in ichbb and returns this so setup calls can chain; for example, attr.ichaz(2)
    /// leaves ichbb at 2.
    /// </summary>
    public ichabx ichaz(int index)
    {
        ichbb = index;
        return this;
    }

    public int ichbb
    {
        protected set => this.ichad = value;
        get => this.ichad;
    }

    public ichaby ichba
    {
        protected set => this.ichac = value;
        get => this.ichac;
    }

    /// <summary>
    /// Get-only: the owning ichaay is read from ichaa and cannot be replaced here.
    /// </summary>
    public ichaay ichay => this.ichaa;

    public ichabe Source
    {
        get => this.ichab;
        protected set => this.ichab = value;
    }
}

public abstract partial class ichabc<TAttribute, TValue> : icl<TAttribute, TValue> where TAttribute : ichaaz<TValue>
{
    protected ichaan<TValue> ichar
    {
        set => this.ichai = value;
        get => this.ichai;
    }

    /// <summary>
    /// ichaq holds an enumerator over ichaan&lt;TValue&gt; items and ichar holds a single item;
    /// subclasses set both through these protected properties.
    /// </summary>
    protected IEnumerator<ichaan<TValue>> ichaq
    {
        set => this.ichah = value;
        get => this.ichah;
    }

    protected ichaat ichak => ks;

    protected string ichan
    {
        get => this.ichae;
        set => this.ichae = value;
    }

    protected int ichao
    {
        get => this.ichaf;
        set => this.ichaf = value;
    }

    protected int ichap
    {
        get => this.ichag;
        set => this.ichag = value;
    }

    protected ichabe icham => this.ichad;

    protected TAttribute ichaj => kr;

    protected ak ichal => this.ichac;
}
