using System;

/// <summary>
/// A front value followed by the remaining values
/// </summary>
public sealed partial class CompositeValueA : IEquatable<IValueNode>, IValueNode, IEquatable<CompositeValueA>
{
    /// <summary>
    /// The front value is kept apart from the remaining values in Residual.
    /// </summary>
    private IValueNode Front { get; }

    private IValueNode[] Residual { get; }
}

/// <summary>
/// A front value followed by the remaining values
/// </summary>
public sealed partial class CompositeValueB : IEquatable<IValueNode>, IValueNode, IEquatable<CompositeValueB>
{
    /// <summary>
    /// Same shape as CompositeValueA but a separate type, so the two never compare equal as their
    /// own type.
    /// </summary>
    private IValueNode Front { get; }

    private IValueNode[] Residual { get; }
}
