/// <summary>
/// Declares eight public static read-only strings, Entry1 to Entry8, with no initializer in this
/// declaration.
/// </summary>
public static class StringConstants
{
    public static readonly string Entry1;

    public static readonly string Entry2;

    public static readonly string Entry3;

    public static readonly string Entry4;

    public static readonly string Entry5;

    public static readonly string Entry6;

    public static readonly string Entry7;

    public static readonly string Entry8;
}
