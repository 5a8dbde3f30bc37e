/*
 * Declares contracts for a fluent source (ichabu), a time-period predicate (ichabv), named
 * attribute containers (ichabw) and equatable attribute sets (ichaby), plus a DataType flag table,
 * a three-value enum and a class of string constants.
 */
using System;
using System.Collections.Generic;
using selnoNix.V1;

public interface ichabu : IEquatable<icag>, IDisposable, icag, icaa, icap, ICloneable, ichabq
{
    /// <summary>
    /// Each of these setters returns ichabu, so calls chain on the same contract.
    /// </summary>
    ichabu ichbs(ichaam value);
    ichabu ichay(ichabr value);
    ichaam ichax {get;}
    ichabu ichaz(int value);
}

public interface ichabv
{
    bool ichcz(TimePeriodData timePeriod);
}

public interface ichabw : IEquatable<icag>, IDisposable, icag, icap, ICloneable, icaf
{
    IEnumerable<ichabx> ichcx();
    bool ichcv(
        string name, 
        out ichabx attribute);

    ichabx ichcw(string name);
}
public interface ichaby
    : IEquatable<ichaby>
{
    IEnumerable<ichabx> ichda();
    ichabv ichdb();


}
public static class ichad
{
    /// <summary>
    /// Because it is static readonly, it can be assigned only in a static initializer or the static
    /// constructor; after that, lookups by DataType read the same table.
    /// </summary>
    private static readonly IReadOnlyDictionary<DataType, bool> dataTypeFlags;
}

public enum ichap
{
    ichaa = 0,
    ichab = 1,
    ichac = 2,
}
public static class ichaz
{
    /// <summary>
    /// There are eleven static readonly strings, and each can be assigned only while the ichaz type
    /// is being initialized.
    /// </summary>
    public static readonly string ichaa;
    public static readonly string ichab;
    public static readonly string ichac;
    public static readonly string ichad;
    public static readonly string ichae;
    public static readonly string ichaf;
    public static readonly string ichag;
    public static readonly string ichah;
    public static readonly string ichai;
    public static readonly string ichaj;
    public static readonly string ichak;
}
