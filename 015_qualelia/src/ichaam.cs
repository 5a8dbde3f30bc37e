using System;



public readonly partial struct ichal
{
    /// <summary>
    /// Determines whether the specified ichal struct are equal.
    /// </summary>
    /// <param name="left">The left ichal to compare.</param>
    /// <param name="right">The right ichal to compare.</param>
    /// <returns>true if the left and right are equal; otherwise, false.</returns>
    public static bool operator ==(
        ichal left,
        ichal right)
        => left.Equals(right);

    /// <summary>
    /// These structs are readonly, so members only read fields and copies behave as values.
    /// </summary>
    public bool ichaf => this.ichab;

    public icbl ichah => this.ichad;

    public int ichag => this.ichac;

    public ichabl ichae => hd;
}

public readonly partial struct ichaac
{
    public icbl ichah => this.ichad;

    public ichabr ichaf => this.ichab;

    public ichabq ichae => ht;

    /// <summary>
    /// == forwards to Equals, so the operator and Equals always agree.
    /// </summary>
    public static bool operator ==(
        ichaac left,
        ichaac right)
        => left.Equals(right);

    public int ichag => this.ichac;
}

public readonly partial struct ichabf
{
    /// <summary>
    /// == forwards to Equals, as in the other structs.
    /// </summary>
    public static bool operator ==(
        ichabf left,
        ichabf right)
        => left.Equals(right);

    public int ichak => this.ichae;

    public ichaby ichah => this.ichab;

    public icbl ichaj => this.ichad;

    public int ichal => this.ichaf;

    public int ichai => this.ichac;

    /// <summary>
    /// Unlike the other members, this one reads lp rather than an ichaa-style field.
    /// </summary>
    public ichabx ichag => lp;
}
