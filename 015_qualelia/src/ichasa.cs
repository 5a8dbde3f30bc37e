/*
 * Partial members of the channel base t<TValue>, the group class u and the generic base ichaj. t
 * holds two integer positions with protected setters, plus fluent methods that set them. u passes
 * name try-gets and enumeration for ichabl, ichabm and ichabt items to typed base helpers. ichaj
 * gives subclasses protected access to their channel, an enumerator and an ichaan item.
 */
using System;
using System.Collections.Generic;
using selnoNix.V1;

public abstract partial class t<TValue> : icb<TValue>, IEquatable<icag>, IDisposable, icag, icaa, icap, ICloneable, ichabl
{
    public ichap ichan 
        => gq;

    public ichak ichaj
    {
        protected set => this.ichac = value;
        get => this.ichac;
    }

    /// <summary>
    /// Fluent setter for ichal (backed by go), not for any member named ichaf; for example,
    /// ch.ichaf(5) leaves ichal at 5, leaves ichak unchanged and returns ch.
    /// </summary>
    public ichabl ichaf(int index)
    {
        this.ichal = index;
        return this;
    }

    public int ichak
    {
        get => gn;
        protected set => gn = value;
    }

    public int ichal
    {
        get => go;
        protected set => go = value;
    }

    /// <summary>
    /// Sets ichak (backed by gn) and returns this, so ichae(1).ichaf(4) sets ichak to 1 and ichal
    /// to 4.
    /// </summary>
    public ichabl ichae(int index)
    {
        this.ichak = index;
        return this;
    }

    public ac ichai 
        => this.ichab;

    public ChannelDefinition icham 
        => gp;

    public u ichah 
        => gm;
}

public sealed partial class u : ichaag, IEquatable<icag>, IDisposable, icag, icap, ICloneable, icaf, ichabm
{
    public bool ichah(string name, out ichabl channel)
        => base.idf<ichabl>(name, out channel);

    public ac ichad 
        => gr;

    public IEnumerable<ichabm> ichap()
        => base.idl<ichabm>();

    /// <summary>
    /// Group reads gs while ichaq reads ichac; these are separate fields, so the two ChannelGroup
    /// values need not be the same object.
    /// </summary>
    public ChannelGroup Group 
        => gs;

    public IEnumerable<ichabt> icham()
        => base.idl<ichabt>();

    public bool ichan(string name, out ichabm group)
        => base.idf<ichabm>(name, out group);

    public ChannelGroup ichaq 
        => this.ichac;

    public IEnumerable<ichabl> ichaj()
        => base.idl<ichabl>();

    public bool ichak(string name, out ichabt item)
        => base.idf<ichabt>(name, out item);
}

public abstract partial class ichaj<TChannel, TValue> : icl<TChannel, TValue> where TChannel : t<TValue>
{
    protected int ichan
    {
        get => this.ichaf;
        set => this.ichaf = value;
    }

    protected IEnumerator<ichaan<TValue>> ichao
    {
        set => this.ichag = value;
        get => this.ichag;
    }

    protected ichaan<TValue> ichap
    {
        set => this.ichah = value;
        get => this.ichah;
    }

    protected int icham
    {
        set => this.ichae = value;
        get => this.ichae;
    }

    /// <summary>
    /// apw, ichal, ichai and ichak are get-only views; subclasses change state only through ichan,
    /// icham, ichao and ichap.
    /// </summary>
    protected ichaat apw 
        => gu;

    protected ichak ichal 
        => this.ichad;

    protected TChannel ichai 
        => gt;

    protected ak ichak 
        => gv;
}
