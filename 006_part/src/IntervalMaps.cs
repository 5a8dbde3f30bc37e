/*
 * Table maps keyed by intervals: six concrete maps each pair one interval key type with
 * DoubleInterval values, and five generic maps accept any key type that implements
 * IInterval<TValue>. None of them adds members, so all of their behaviour comes from TableMap.
 */
using qualelia.Computations.Structures;

public sealed class IntervalMapForA : TableMap<IntervalKeyA, DoubleInterval>
{
}

/// <summary>
/// The constraint means the keys must be intervals over the same type that the map stores as
/// values.
/// </summary>
public sealed class TypedIntervalMapA<TInterval, TValue> : TableMap<TInterval, TValue>
    where TInterval : IInterval<TValue>
{
}

public sealed class IntervalMapForB : TableMap<IntervalKeyB, DoubleInterval>
{
}

public sealed class TypedIntervalMapB<TInterval, TValue> : TableMap<TInterval, TValue>
    where TInterval : IInterval<TValue>
{
}

public sealed class TypedIntervalMapC<TInterval, TValue> : TableMap<TInterval, TValue>
    where TInterval : IInterval<TValue>
{
}

public sealed class TypedIntervalMapD<TInterval, TValue> : TableMap<TInterval, TValue>
    where TInterval : IInterval<TValue>
{
}

public sealed class IntervalMapForC : TableMap<IntervalKeyC, DoubleInterval>
{
}

public sealed class IntervalMapForD : TableMap<IntervalKeyD, DoubleInterval>
{
}

public sealed class IntervalMapForE : TableMap<IntervalKeyE, DoubleInterval>
{
}

public sealed class TypedIntervalMapE<TInterval, TValue> : TableMap<TInterval, TValue>
    where TInterval : IInterval<TValue>
{
}

public sealed class IntervalMapForF : TableMap<IntervalKeyF, DoubleInterval>
{
}
