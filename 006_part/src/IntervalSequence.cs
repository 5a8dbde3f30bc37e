using System;
using qualelia.Computations.Databases;

/// <summary>
/// A front interval followed by the remaining intervals
/// </summary>
public sealed partial class IntervalSequence : IEquatable<IInterval>, IEquatable<IntervalSequence>, IInterval
{
    /// <summary>
    /// The front interval is kept apart from the remaining intervals in Residual.
    /// </summary>
    private IInterval Front { get; }

    private IInterval[] Residual { get; }
}

/// <summary>
/// A column together with its sort direction
/// </summary>
public sealed partial class SortedColumnKey : IEquatable<IInterval>, IEquatable<SortedColumnKey>, IInterval
{
    /// <summary>
    /// A sort key is treated as an interval so it can be compared with other intervals.
    /// </summary>
    private IColumnRef Column { get; }

    private SortingDirection Direction { get; }
}
