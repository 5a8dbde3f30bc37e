/*
 * Filter types that hold dates: one range with Start and End bounds and a separate inclusion flag
 * for each bound, and six filters that each hold a single date.
 */
using System;

/// <summary>
/// Date range with optional inclusive bounds
/// </summary>
public sealed class DateRangeInterval : FilterBase
{
    private DateTime Start { get; }

    private DateTime End { get; }

    /// <summary>
    /// Each end of the range has its own flag, so Start and End can be included or left out
    /// independently.
    /// </summary>
    private bool IncludeStart { get; }

    private bool IncludeEnd { get; }
}

public sealed class DateValueA : FilterBase
{
    private DateTime Value { get; }
}

public sealed class DateValueB : FilterBase
{
    private DateTime Value { get; }
}

public sealed class DateValueC : FilterBase
{
    private DateTime Value { get; }
}

public sealed class DateValueD : FilterBase
{
    private DateTime Value { get; }
}

public sealed class DateValueE : FilterBase
{
    private DateTime Value { get; }
}

public sealed class DateValueF : FilterBase
{
    private DateTime Value { get; }
}
