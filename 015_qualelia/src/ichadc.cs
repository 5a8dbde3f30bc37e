/*
 * Pairs an attribute class with a companion class for each value type: string, bool?, double,
 * DateTime?, long, int?, long? and int. Each attribute derives from ichaaz<T> and overrides icj to
 * create its companion, passing itself and the definition. Each companion shown here derives from
 * ichabc<attribute, T> and hands both to the base constructor, so the value type is fixed by the
 * type parameters rather than checked at run time.
 */
using System;

public sealed class ichacz
    : ichaaz<string>
{
    public override icai<string> icj(icbl definition) 
        => new ichada(this, definition);
}

public sealed class ichada
    : ichabc<ichacz, string>
{
    public ichada(
        ichacz attribute,
        icbl definition)
        : base(attribute, definition)
    {

    }
}

/// <summary>
/// A nullable bool, so a value can be absent as well as true or false.
/// </summary>
public sealed class ichadb
    : ichaaz<bool?>
{
    public override icai<bool?> icj(icbl definition) 
        => new ichadc(this, definition);

    /// <summary>
    /// ichadb, ichadd, ichadj and ichadl add a name-and-owner constructor that passes both to
    /// ichaaz; the other attributes here declare no constructor.
    /// </summary>
    public ichadb(
        string name,
        ichaay owner)
        : base(name, owner)
    {

    }
}

/// <summary>
/// Bound to one ichadb and one definition; the type arguments fix its value type to bool? at
/// compile time.
/// </summary>
public sealed class ichadc
    : ichabc<ichadb, bool?>
{
    public ichadc(
        ichadb attribute,
        icbl definition)
        : base(attribute, definition)
    {

    }
}

public sealed class ichadd
    : ichaaz<double>
{
    public override icai<double> icj(icbl definition) 
        => new ichade(this, definition);

    public ichadd(
        string name,
        ichaay owner)
        : base(name, owner)
    {

    }
}

public sealed class ichade
    : ichabc<ichadd, double>
{
    public ichade(
        ichadd attribute,
        icbl definition)
        : base(attribute, definition)
    {

    }
}

/// <summary>
/// DateTime? allows a missing timestamp, whereas ichadh below uses a plain long.
/// </summary>
public sealed class ichadf
    : ichaaz<DateTime?>
{
    public override icai<DateTime?> icj(icbl definition) 
        => new ichadg(this, definition);
}

public sealed class ichadg
    : ichabc<ichadf, DateTime?>
{
    public ichadg(
        ichadf attribute,
        icbl definition)
        : base(attribute, definition)
    {

    }
}

/// <summary>
/// A non-nullable long, while ichadl wraps long?; choose between them by whether the value may be
/// missing.
/// </summary>
public sealed class ichadh
    : ichaaz<long>
{
    public override icai<long> icj(icbl definition) 
        => new ichadi(this, definition);
}

public sealed class ichadi
    : ichabc<ichadh, long>
{
    public ichadi(
        ichadh attribute,
        icbl definition)
        : base(attribute, definition)
    {

    }
}

public sealed class ichadj
    : ichaaz<int?>
{
    public override icai<int?> icj(icbl definition) 
        => new ichadk(this, definition);

    public ichadj(
        string name,
        ichaay owner)
        : base(name, owner)
    {

    }
}

public sealed class ichadk
    : ichabc<ichadj, int?>
{
    public ichadk(
        ichadj attribute,
        icbl definition)
        : base(attribute, definition)
    {

    }
}

public sealed class ichadl
    : ichaaz<long?>
{
    public override icai<long?> icj(icbl definition) 
        => new ichadm(this, definition);

    public ichadl(
        string name,
        ichaay owner)
        : base(name, owner)
    {

    }
}

public sealed class ichadm
    : ichabc<ichadl, long?>
{
    public ichadm(
        ichadl attribute,
        icbl definition)
        : base(attribute, definition)
    {

    }
}

/// <summary>
/// Its icj builds an ichadp for plain int values; ichadj covers int?.
/// </summary>
public sealed class ichadn
    : ichaaz<int>
{
    public override icai<int> icj(icbl definition) 
        => new ichadp(this, definition);
}
