using beldaLor.DataProcessing.RenraRex.Functions;

namespace beldaLor.Tests.DataProcessing;

public class OldFunctionTests
{
    private sealed class Values<T>(params T[] values) : ValueSource<T>
    {
        public override bool TryGetValue(int index, out T value)
        {
            value = index < values.Length ? values[index] : default;
            return index < values.Length && value is not null;
        }
    }

    private sealed class Samples(params Sample[] samples) : RangeSource
    {
        public override bool TryGetValue(int index, out Sample value)
        {
            value = samples[index];
            return true;
        }
    }

    private static T With<T>(T function, string key, params object[] parameters) where T : FunctionBase
    {
        function.Key = key;
        foreach (var parameter in parameters)
            function.Parameters.Add(parameter);
        return function;
    }

    private static bool[] Run(ValueSource<bool> source, int count) =>
        Enumerable.Range(0, count).Select(i => source.TryGetValue(i, out var passed) && passed).ToArray();

    private static EvaluationContext Context(params Sample[] samples)
    {
        var context = new EvaluationContext(new Samples(samples));
        context.AddSignal<double>("speed", new Values<double>(5, 10, 15, 20, double.NaN));
        context.AddSignal<string>("part", new Values<string>("A-100", "B-200", null, "A-300", "C-400"));
        return context;
    }

    [Fact]
    public void AndOfRangeAndListPassesOnlySamplesMeetingBoth()
    {
        var context = Context();
        var and = new AndFilterFunction();
        and.Arguments.Add(With(new NumRangeFilterFunction(), "speed", 10.0, 20.0));
        and.Arguments.Add(With(new StrInListFilterFunction(), "part", "B-200", "C-400", "A-300"));
        var or = new OrFilterFunction();
        or.Arguments.Add(With(new NumInFilterFunction(), "speed", 5.0));
        or.Arguments.Add(With(new MultiContainsFilterFunction(), "part", "300", "XYZ"));

        Assert.Equal(new[] { false, true, false, true, false }, Run(context.Evaluate<bool>(and), 5));
        Assert.Equal(new[] { true, false, false, true, false }, Run(context.Evaluate<bool>(or), 5));
        Assert.True(context.Evaluate<bool>(new AndFilterFunction()).TryGetValue(0, out var none) && none);
    }

    [Fact]
    public void MultiRangeHonoursEachBoundsInclusiveFlag()
    {
        var filter = With(new NumMultiRangeFilterFunction(), "speed",
            new[] { 5.0, 15.0 }, new[] { 10.0, 20.0 }, new[] { false, true }, new[] { true, false });

        Assert.Equal(new[] { false, true, true, false, false }, Run(Context().Evaluate<bool>(filter), 5));
        Assert.Throws<ArgumentException>(() => Context().Evaluate<bool>(With(new NumMultiRangeFilterFunction(), "speed",
            new[] { 5.0 }, new[] { 10.0 }, new[] { true }, Array.Empty<bool>())));
    }

    [Fact]
    public void FilterPassesValuesOnlyWhereItsConditionHolds()
    {
        var context = Context();
        var filter = new FilterFunction<double>();
        filter.Arguments.Add(With(new NumRangeFunction(), "speed", 0.0, 15.0));
        filter.Arguments.Add(With(new BoolEqualsFilterFunction(), "speed", true));

        var source = context.Evaluate<double>(filter);

        Assert.True(source.TryGetValue(1, out var kept));
        Assert.Equal(10, kept);
        Assert.False(source.TryGetValue(3, out _)); // outside the range
        Assert.False(source.TryGetValue(4, out _)); // NaN is no boolean
        Assert.Throws<KeyNotFoundException>(() => context.Evaluate<bool>(With(new NumInFilterFunction(), "missing", 1.0)));
    }

    [Fact]
    public void TimeShiftAndXRangeFiltersReadTheSampleTimes()
    {
        long Micro(DateTime time) => time.Ticks / 10;
        var night = new DateTime(2024, 3, 5, 23, 30, 0);
        var day = new DateTime(2024, 3, 6, 9, 0, 0);
        var context = Context(new Sample { Start = Micro(night), End = Micro(night) }, new Sample { Start = Micro(day), End = Micro(day) + 10 });
        context.AddSignal<DateTime?>("time", new Values<DateTime?>(night, day, null));
        var hour = TimeSpan.TicksPerHour / 10.0;

        var range = With(new TimeRangeFilterFunction(), "time", (double)Micro(night), (double)Micro(night.AddHours(1)));
        var nightShift = With(new WorkShiftFilterFunction(), null, new[] { 22 * hour }, new[] { 6 * hour });
        var dayShift = With(new WorkShiftFilterFunction(), null, new[] { 6 * hour }, new[] { 14 * hour });
        var xRange = With(new XRangeFilterFunction(), null, (double)Micro(day), (double)Micro(day) + 10);

        Assert.Equal(new[] { true, false, false }, Run(context.Evaluate<bool>(range), 3));
        Assert.Equal(new[] { true, false }, Run(context.Evaluate<bool>(nightShift), 2));
        Assert.Equal(new[] { false, true }, Run(context.Evaluate<bool>(dayShift), 2));
        Assert.Equal(new[] { false, true }, Run(context.Evaluate<bool>(xRange), 2));
    }
}
