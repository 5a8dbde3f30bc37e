using System;
using System.Collections.Generic;
using beldaLor.DataProcessing.RenraRex.Functions;

namespace beldaLor.DataProcessing.RenraRex.Functions
{
    /// <summary>
    /// Name under which an old function is known (e.g. "OldAndFilterFunction").
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class FunctionNameAttribute : Attribute
    {
        public FunctionNameAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }

    /// <summary>
    /// Marks a function that passes its data through a condition.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class FilterMarkerAttribute : Attribute
    {
    }

    /// <summary>
    /// Marks a function that yields values rather than conditions.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ValueMarkerAttribute : Attribute
    {
    }

    /// <summary>
    /// An old function: the signal it reads (Key), its sub-functions (Arguments) and its fixed
    /// values (Parameters, in the order its evaluator reads them).
    /// </summary>
    public abstract class FunctionBase
    {
        public string Key { get; set; }

        public IList<FunctionBase> Arguments { get; } = new List<FunctionBase>();

        public IList<object> Parameters { get; } = new List<object>();
    }

    public abstract class FilterFunctionBase<T> : FunctionBase
    {
        public abstract Evaluator<T> CreateEvaluator(EvaluationContext context);
    }

    public abstract class ValueFunctionBase<T> : FunctionBase
    {
        public abstract ValueEvaluator<T> CreateValueEvaluator(EvaluationContext context);
    }

    /// <summary>
    /// Values by sample index; TryGetValue is false where the sample has none.
    /// </summary>
    public abstract class ValueSource<T>
    {
        public abstract bool TryGetValue(int index, out T value);
    }

    /// <summary>
    /// The x range (start and end) of each sample.
    /// </summary>
    public abstract class RangeSource : ValueSource<Sample>
    {
    }

    public abstract class Evaluator<T> : ValueSource<T>
    {
    }

    public abstract class ValueEvaluator<T> : ValueSource<T>
    {
    }

    public abstract class EvaluatorBase<TFunction, T> : Evaluator<T>
        where TFunction : FilterFunctionBase<T>
    {
    }
}

/// <summary>
/// What the evaluators of one query read: the samples' x ranges and the signals by key.
/// </summary>
public class EvaluationContext
{
    private readonly Dictionary<string, object> signals = new Dictionary<string, object>();

    public EvaluationContext(RangeSource range)
    {
        Range = range;
    }

    public RangeSource Range { get; }

    public void AddSignal<T>(string key, ValueSource<T> signal)
    {
        signals[key] = signal;
    }

    public ValueSource<T> GetSignal<T>(string key)
    {
        if (!signals.TryGetValue(key, out var signal))
            throw new KeyNotFoundException($"Signal '{key}' is not part of this evaluation");
        return (ValueSource<T>)signal;
    }

    /// <summary>
    /// Creates the evaluator of a filter or value function yielding T.
    /// </summary>
    public ValueSource<T> Evaluate<T>(FunctionBase function)
    {
        return function switch
        {
            FilterFunctionBase<T> filter => filter.CreateEvaluator(this),
            ValueFunctionBase<T> value => value.CreateValueEvaluator(this),
            _ => throw new ArgumentException($"{function.GetType().Name} does not yield {typeof(T).Name}"),
        };
    }
}
