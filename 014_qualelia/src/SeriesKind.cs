namespace qualelia.Computations;
/// <summary>
/// The values run 0 to 11 without gaps, so they can be used as zero-based indexes.
/// </summary>
public enum SeriesKind
{
    First = 0,
    Second = 1,
    Third = 2,
    Fourth = 3,
    Fifth = 4,
    Sixth = 5,
    Seventh = 6,
    Eighth = 7,
    Ninth = 8,
    Tenth = 9,
    Eleventh = 10,
    Twelfth = 11,
}
