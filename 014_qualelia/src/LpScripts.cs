/*
 * Extension methods that wrap an IExpression, or a sequence of them, in a series adapter type.
 * Each call allocates a new wrapper around the given expression.
 */
using System.Collections.Generic;
namespace qualelia.Computations;

public static class AdapterExtensions
{
    /// <summary>
    /// The numbered names do not reveal which series type is returned. AsAdapterOne gives
    /// IntervalBoundsSeries, Two gives IntervalLowerSeries, Three gives IntervalValueSeries2 and
    /// Four gives IntervalCenterSeries.
    /// </summary>
    public static IntervalBoundsSeries AsAdapterOne(this IExpression expression) => new IntervalBoundsSeries(expression);

    public static IntervalLowerSeries AsAdapterTwo(this IExpression expression) => new IntervalLowerSeries(expression);

    public static IntervalValueSeries2 AsAdapterThree(this IExpression expression) => new IntervalValueSeries2(expression);

    public static IntervalCenterSeries AsAdapterFour(this IExpression expression) => new IntervalCenterSeries(expression);
}

public static class EnumerableExtensions
{
    public static ItemArraySeries ToSequenceAdapter(this IEnumerable<IExpression> expressions) => new ItemArraySeries(expressions);

    public static IntSeries AsSingleAdapter(this IExpression expression) => new IntSeries(expression);

    public static LongSeries AsRangeAdapter(this IExpression expression) => new LongSeries(expression);
}
