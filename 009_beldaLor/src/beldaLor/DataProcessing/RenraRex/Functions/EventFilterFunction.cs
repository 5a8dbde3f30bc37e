/*
 * Boolean filter registered as OldEventFilterFunction; CreateEvaluator returns a new
 * EventFilterEvaluator per context, and that evaluator holds a single boolean value source as its
 * filter.
 */
using beldaLor.DataProcessing.RenraRex.Functions;

namespace beldaLor.DataProcessing.RenraRex.Functions
{
    [FunctionName("OldEventFilterFunction")]
    public sealed class EventFilterFunction : FilterFunctionBase<bool>
    {
        public override Evaluator<bool> CreateEvaluator(EvaluationContext context)
        {
            return new EventFilterEvaluator(this, context);
        }
    }
}

public sealed partial class EventFilterEvaluator : EvaluatorBase<EventFilterFunction, bool>
{
    private ValueSource<bool> Filter
    {
        get { return _filter; }
    }
}
