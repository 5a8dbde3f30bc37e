/// <summary>
/// Numeric range with optional inclusive bounds
/// </summary>
public sealed class DoubleRangeInterval : FilterBase
{
    /// <summary>
    /// Works like the date range but with double bounds, and each end has its own inclusion flag in
    /// IncludeStart and IncludeEnd.
    /// </summary>
    private double Start { get; }

    private double End { get; }

    private bool IncludeStart { get; }

    private bool IncludeEnd { get; }
}

public sealed class DoubleValueA : FilterBase
{
    private double Value { get; }
}

public sealed class DoubleValueB : FilterBase
{
    private double Value { get; }
}

public sealed class DoubleValueC : FilterBase
{
    private double Value { get; }
}

/// <summary>
/// This is the only double filter here that holds a variable-length array rather than a fixed
/// number of doubles.
/// </summary>
public sealed class DoubleArrayValue : FilterBase
{
    private double[] Values { get; }
}

public sealed class DoubleValueD : FilterBase
{
    private double Value { get; }
}

public sealed class DoubleValueE : FilterBase
{
    private double Value { get; }
}

public sealed class DoubleValueF : FilterBase
{
    private double Value { get; }
}
