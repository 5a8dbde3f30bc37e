using System;
using System.Collections.Generic;
using System.Linq;
using beldaLor.DataProcessing.RenraRex.Functions;

// The other halves of the old functions' evaluators: their fields, how they are bound to a
// function and a context, and the test each applies to a sample.

public sealed partial class AndFilterEvaluator
{
    private readonly IReadOnlyList<ValueSource<bool>> _filters;

    public AndFilterEvaluator(AndFilterFunction function, EvaluationContext context)
    {
        _filters = function.Arguments.Select(context.Evaluate<bool>).ToList();
    }

    public override bool TryGetValue(int index, out bool value)
    {
        value = Filters.All(filter => filter.TryGetValue(index, out var passed) && passed);
        return true;
    }
}

public sealed partial class OrFilterEvaluator
{
    private readonly IReadOnlyList<ValueSource<bool>> _filters;

    public OrFilterEvaluator(OrFilterFunction function, EvaluationContext context)
    {
        _filters = function.Arguments.Select(context.Evaluate<bool>).ToList();
    }

    public override bool TryGetValue(int index, out bool value)
    {
        value = Filters.Any(filter => filter.TryGetValue(index, out var passed) && passed);
        return true;
    }
}

public sealed partial class BoolEqualsEvaluator
{
    private readonly bool _boolValue;
    private readonly ValueSource<double> _bools;

    public BoolEqualsEvaluator(BoolEqualsFilterFunction function, EvaluationContext context)
    {
        _boolValue = Convert.ToBoolean(function.Parameters[0]);
        _bools = context.GetSignal<double>(function.Key);
    }

    /// <summary>
    /// Any non-zero number counts as true; a sample without a number never passes.
    /// </summary>
    public override bool TryGetValue(int index, out bool value)
    {
        value = Bools.TryGetValue(index, out var number) && !double.IsNaN(number) && (number != 0) == BoolValue;
        return true;
    }
}

public sealed partial class EventFilterEvaluator
{
    private readonly ValueSource<bool> _filter;

    public EventFilterEvaluator(EventFilterFunction function, EvaluationContext context)
    {
        _filter = context.Evaluate<bool>(function.Arguments[0]);
    }

    public override bool TryGetValue(int index, out bool value)
    {
        value = Filter.TryGetValue(index, out var passed) && passed;
        return true;
    }
}

public sealed partial class FilterEvaluator<TData>
{
    private readonly ValueSource<TData> _function;
    private readonly ValueSource<bool> _condition;

    public FilterEvaluator(FilterFunction<TData> function, EvaluationContext context)
    {
        _function = context.Evaluate<TData>(function.Arguments[0]);
        _condition = context.Evaluate<bool>(function.Arguments[1]);
    }

    /// <summary>
    /// A sample keeps its value only where the condition holds.
    /// </summary>
    public override bool TryGetValue(int index, out TData value)
    {
        value = default;
        return Condition.TryGetValue(index, out var passed) && passed && Function.TryGetValue(index, out value);
    }
}

public sealed partial class MultiContainsEvaluator
{
    private readonly string[] _candidates;
    private readonly ValueSource<string> _containsFilter;

    public MultiContainsEvaluator(MultiContainsFilterFunction function, EvaluationContext context)
    {
        _candidates = function.Parameters.Select(Convert.ToString).ToArray();
        _containsFilter = context.GetSignal<string>(function.Key);
    }

    /// <summary>
    /// Passes when the text contains at least one of the candidates.
    /// </summary>
    public override bool TryGetValue(int index, out bool value)
    {
        value = ContainsFilter.TryGetValue(index, out var text) && text != null
            && Candidates.Any(candidate => text.Contains(candidate));
        return true;
    }
}

public sealed partial class NumInFilterEvaluator
{
    private readonly double[] _values;
    private readonly ValueSource<double> _signal;

    public NumInFilterEvaluator(NumInFilterFunction function, EvaluationContext context)
    {
        _values = function.Parameters.Select(Convert.ToDouble).ToArray();
        _signal = context.GetSignal<double>(function.Key);
    }

    public override bool TryGetValue(int index, out bool value)
    {
        value = Signal.TryGetValue(index, out var number) && Values.Contains(number);
        return true;
    }
}

public sealed partial class NumMultiRangeFilterEvaluator
{
    private readonly int _numPairs;
    private readonly ValueSource<double> _signal;
    private readonly double[] _mins;
    private readonly double[] _maxs;
    private readonly bool[] _boolMins;
    private readonly bool[] _boolMaxs;

    /// <summary>
    /// Parameters: the starts, the ends, and per range whether its start and its end are
    /// inclusive.
    /// </summary>
    public NumMultiRangeFilterEvaluator(NumMultiRangeFilterFunction function, EvaluationContext context)
    {
        _mins = (double[])function.Parameters[0];
        _maxs = (double[])function.Parameters[1];
        _boolMins = (bool[])function.Parameters[2];
        _boolMaxs = (bool[])function.Parameters[3];
        if (_maxs.Length != _mins.Length || _boolMins.Length != _mins.Length || _boolMaxs.Length != _mins.Length)
            throw new ArgumentException("Every range needs a start, an end and both inclusive flags");
        _numPairs = _mins.Length;
        _signal = context.GetSignal<double>(function.Key);
    }

    /// <summary>
    /// Passes when the number lies in any of the ranges.
    /// </summary>
    public override bool TryGetValue(int index, out bool value)
    {
        value = false;
        if (!Signal.TryGetValue(index, out var number))
            return true;
        for (var i = 0; i < NumPairs && !value; i++)
        {
            value = (BoolMins[i] ? number >= Mins[i] : number > Mins[i])
                && (BoolMaxs[i] ? number <= Maxs[i] : number < Maxs[i]);
        }
        return true;
    }
}

public sealed partial class NumRangeFilterEvaluator
{
    private readonly double _min;
    private readonly double _max;
    private readonly ValueSource<double> _signal;

    public NumRangeFilterEvaluator(NumRangeFilterFunction function, EvaluationContext context)
    {
        _min = Convert.ToDouble(function.Parameters[0]);
        _max = Convert.ToDouble(function.Parameters[1]);
        _signal = context.GetSignal<double>(function.Key);
    }

    public override bool TryGetValue(int index, out bool value)
    {
        value = Signal.TryGetValue(index, out var number) && number >= Min && number <= Max;
        return true;
    }
}

public sealed partial class NumRangeEvaluator
{
    private readonly double _min;
    private readonly double _max;
    private readonly ValueSource<double> _signal;

    public NumRangeEvaluator(NumRangeFunction function, EvaluationContext context)
    {
        _min = Convert.ToDouble(function.Parameters[0]);
        _max = Convert.ToDouble(function.Parameters[1]);
        _signal = context.GetSignal<double>(function.Key);
    }

    /// <summary>
    /// Yields the number itself where it lies in the range, and nothing elsewhere.
    /// </summary>
    public override bool TryGetValue(int index, out double value)
    {
        return Signal.TryGetValue(index, out value) && value >= Min && value <= Max;
    }
}

public sealed partial class StrInListFilterEvaluator
{
    private readonly ValueSource<string> _signal;
    private readonly string[] _strings;

    public StrInListFilterEvaluator(StrInListFilterFunction function, EvaluationContext context)
    {
        _strings = function.Parameters.Select(Convert.ToString).ToArray();
        _signal = context.GetSignal<string>(function.Key);
    }

    public override bool TryGetValue(int index, out bool value)
    {
        value = Signal.TryGetValue(index, out var text) && Strings.Contains(text);
        return true;
    }
}

public sealed partial class TimeRangeFilterEvaluator
{
    private readonly ValueSource<DateTime?> _signal;
    private readonly double _min;
    private readonly double _max;

    /// <summary>
    /// The bounds are timestamps in microseconds (ticks divided by ten).
    /// </summary>
    public TimeRangeFilterEvaluator(TimeRangeFilterFunction function, EvaluationContext context)
    {
        _min = Convert.ToDouble(function.Parameters[0]);
        _max = Convert.ToDouble(function.Parameters[1]);
        _signal = context.GetSignal<DateTime?>(function.Key);
    }

    public override bool TryGetValue(int index, out bool value)
    {
        value = false;
        if (Signal.TryGetValue(index, out var time) && time.HasValue)
        {
            var timestamp = time.Value.Ticks.DivideByTen();
            value = timestamp >= Min && timestamp <= Max;
        }
        return true;
    }
}

public sealed partial class WorkShiftFilterEvaluator
{
    private static readonly double MicrosecondsPerDay = TimeSpan.TicksPerDay.DivideByTen();
    private readonly int _numPairs;
    private readonly double[] _mins;
    private readonly double[] _maxs;
    private readonly RangeSource _range;

    /// <summary>
    /// Parameters: the shifts' starts and ends as times of day in microseconds; a shift whose end
    /// is before its start runs over midnight.
    /// </summary>
    public WorkShiftFilterEvaluator(WorkShiftFilterFunction function, EvaluationContext context)
    {
        _mins = (double[])function.Parameters[0];
        _maxs = (double[])function.Parameters[1];
        if (_maxs.Length != _mins.Length)
            throw new ArgumentException("Every work shift needs a start and an end");
        _numPairs = _mins.Length;
        _range = context.Range;
    }

    /// <summary>
    /// Passes when the sample's start (a timestamp in microseconds) falls into any shift.
    /// </summary>
    public override bool TryGetValue(int index, out bool value)
    {
        value = false;
        if (!_range.TryGetValue(index, out var sample))
            return true;
        var timeOfDay = sample.Start % MicrosecondsPerDay;
        for (var i = 0; i < NumPairs && !value; i++)
        {
            value = Mins[i] <= Maxs[i]
                ? timeOfDay >= Mins[i] && timeOfDay < Maxs[i]
                : timeOfDay >= Mins[i] || timeOfDay < Maxs[i];
        }
        return true;
    }
}

public sealed partial class XRangeFilterEvaluator
{
    private readonly RangeSource _range;
    private readonly double _startRange;
    private readonly double _stopRange;

    public XRangeFilterEvaluator(XRangeFilterFunction function, EvaluationContext context)
    {
        _startRange = Convert.ToDouble(function.Parameters[0]);
        _stopRange = Convert.ToDouble(function.Parameters[1]);
        _range = context.Range;
    }

    /// <summary>
    /// Passes when the sample's x range lies within the fixed range.
    /// </summary>
    public override bool TryGetValue(int index, out bool value)
    {
        value = Range.TryGetValue(index, out var sample) && sample.Start >= StartRange && sample.End <= StopRange;
        return true;
    }
}

public sealed class ConstantValueEvaluator<TData> : ValueEvaluator<TData>
{
    private readonly TData _value;

    public ConstantValueEvaluator(ConstantValueFunction<TData> function, EvaluationContext context)
    {
        _value = (TData)function.Parameters[0];
    }

    public override bool TryGetValue(int index, out TData value)
    {
        value = _value;
        return true;
    }
}
