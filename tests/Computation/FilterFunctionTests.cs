using beldaLor.Computation;
using beldaLor.Computation.FilterFunctions;
using beldaLor.Computation.Filters;
using beldaLor.Computation.Functions;

namespace beldaLor.Tests.Computation;

public class FilterFunctionTests
{
    private static readonly SampleChannel<double?> Numbers = new((10, 1.0), (20, 2.0), (30, null), (40, 3.0));

    [Fact]
    public void ComparisonFiltersTestEachSampleAgainstTheLimitAndFailMissingSamples()
    {
        object?[] arguments = [Numbers, 2.0];

        Assert.Equal([false, false, false, true], Values(new NumberGtFilterFunction { Arguments = arguments }));
        Assert.Equal([false, true, false, true], Values(new NumberGteFilterFunction { Arguments = arguments }));
        Assert.Equal([true, false, false, false], Values(new NumberLtFilterFunction { Arguments = arguments }));
        Assert.Equal([true, true, false, false], Values(new NumberLteFilterFunction { Arguments = arguments }));
    }

    [Fact]
    public void BetweenFiltersHonourTheInclusionFlagsAndAnOpenBound()
    {
        var closed = new NumberBetweenFilterFunction { Arguments = [Numbers, 1.0, 3.0, true, false] };
        var open = new NumberBetweenFilterFunction { Arguments = [Numbers, null, 2.0, false, true] };
        var dates = new SampleChannel<DateTime>((1, new DateTime(2024, 1, 1)), (2, new DateTime(2024, 6, 1)));
        var dateBetween = new DateTimeBetweenFilterFunction
        {
            Arguments = [dates, new DateTime(2024, 1, 1), new DateTime(2024, 6, 1), false, true]
        };

        Assert.Equal([true, true, false, false], Values(closed));
        Assert.Equal([true, true, false, false], Values(open));
        Assert.Equal([false, true], Values(dateBetween));
    }

    [Fact]
    public void AConstantArgumentMayBeAFunctionThatYieldsOneValueForTheRange()
    {
        var limit = new ConstantValueFunction<double> { Arguments = [1.5] };

        Assert.Equal([false, true, false, true], Values(new NumberGtFilterFunction { Arguments = [Numbers, limit] }));
    }

    [Fact]
    public void AndAndOrCombineTheirConditionsSampleBySample()
    {
        var high = new NumberGteFilterFunction { Arguments = [Numbers, 2.0] };
        var low = new NumberLtFilterFunction { Arguments = [Numbers, 3.0] };

        Assert.Equal([false, true, false, false], Values(new AndFilterFunction { Arguments = [high, low] }));
        Assert.Equal([true, true, false, true], Values(new OrFilterFunction { Arguments = [high, low] }));
    }

    [Fact]
    public void FilterFunctionYieldsOnlyTheSamplesWhereItsConditionHolds()
    {
        var condition = new NumberGtFilterFunction { Arguments = [Numbers, 1.0] };

        var filtered = new FilterFunction<double?> { Arguments = [Numbers, condition] }.Read();

        Assert.Equal([(20L, (double?)2.0), (40L, (double?)3.0)], filtered);
    }

    [Fact]
    public void NumberInAndStringFiltersCompareWithTheirCandidates()
    {
        var texts = new SampleChannel<string?>((1, "pump 7"), (2, null), (3, "valve"));

        Assert.Equal([true, false, false, true],
            Values(new NumberInFilterFunction { Arguments = [Numbers, 3.0, 1.0] }));
        Assert.Equal([true, false, false],
            Values(new StringContainsFilterFunction { Arguments = [texts, "pump"] }));
        Assert.Equal([false, false, true],
            Values(new StringEqFilterFunction { Arguments = [texts, "valve"] }));
    }

    [Fact]
    public void EventFilterPassesFromTheStartEdgeUpToTheStopEdge()
    {
        var start = new SampleChannel<bool>((1, false), (2, true), (3, true), (4, false), (5, false), (6, true));
        var stop = new SampleChannel<bool>((1, true), (2, true), (3, true), (4, false), (5, true), (6, true));

        // Start on the rising edge of the start trigger, stop on its rising edge of the stop trigger.
        var filter = new EventFilterFunction { Arguments = [start, true, stop, true] };

        Assert.Equal([false, true, true, true, false, true], Values(filter));
    }

    [Fact]
    public void XRangeAndTimeSpanFiltersTestTheSamplesX()
    {
        long noon = 12 * 3600 * 1_000_000L;
        var day = new SampleChannel<double>((noon - 1, 0), (noon, 0), (noon + 86_400_000_000L + 1, 0));

        var xRange = new XRangeFilterFunction { Arguments = [day, noon, noon + 1] };
        var afternoon = new TimeSpanBetweenFilterFunction
        {
            Arguments = [day, TimeSpan.FromHours(12).Ticks, TimeSpan.FromHours(18).Ticks, true, false]
        };

        Assert.Equal([false, true, false], Values(xRange));
        Assert.Equal([false, true, true], Values(afternoon));
    }

    [Fact]
    public void IteratorsStayInsideTheRangeAndACloneMovesOnItsOwn()
    {
        var filter = new NumberGtFilterFunction { Arguments = [Numbers, 0.0] };

        Assert.Equal([20L, 30L], filter.Read(15, 30).Select(sample => sample.X));

        using var iterator = filter.CreateIterator(new DataRange(0, 100));
        iterator.MoveNext();
        using var clone = (IDataIterator<bool>)iterator.Clone();
        clone.MoveNext();
        clone.MoveNext();
        iterator.MoveNext();

        Assert.Equal(20, iterator.X);
        Assert.Equal(30, clone.X);
    }

    [Fact]
    public void TheOlderFilterFunctionsCannotBeEvaluatedDirectly()
    {
        var filter = new NumberGtFunction { Arguments = [Numbers, 1.0] };

        Assert.Throws<NotSupportedException>(() => filter.CreateIterator(new DataRange(0, 100)));
    }

    private static List<bool> Values(IChannel<bool> filter) =>
        filter.Read().Select(sample => sample.Value).ToList();
}
