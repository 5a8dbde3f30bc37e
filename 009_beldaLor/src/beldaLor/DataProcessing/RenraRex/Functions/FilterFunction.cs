/*
 * Generic filter function, tagged with FilterMarker, whose evaluator uses the same data type as
 * the function. Each evaluator pairs a value source of that type with a boolean condition source,
 * both reached through private properties, and a new one is built per context.
 */
using beldaLor.DataProcessing.RenraRex.Functions;

namespace beldaLor.DataProcessing.RenraRex.Functions
{
    [FilterMarker]
    [FunctionName("OldFilterFunction")]
    public sealed class FilterFunction<TData>
        : FilterFunctionBase<TData>
    {
        public override Evaluator<TData> CreateEvaluator(EvaluationContext context)
        {
            return new FilterEvaluator<TData>(this, context);
        }
    }
}

public sealed partial class FilterEvaluator<TData> : EvaluatorBase<FilterFunction<TData>, TData>
{
    private ValueSource<TData> Function
    {
        get { return _function; }
    }

    private ValueSource<bool> Condition
    {
        get { return _condition; }
    }
}
