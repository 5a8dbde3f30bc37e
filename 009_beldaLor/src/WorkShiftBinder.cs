/*
 * Binds work-shift filter functions, but CreateBinding returns null for every function passed in,
 * so callers receive no bound evaluator.
 */
using beldaLor.DataProcessing.RenraRex.Functions;

public sealed partial class WorkShiftBinder : FunctionResultBase<BoundEvaluator>
{
    public override BoundEvaluator CreateBinding(WorkShiftFilterFunction function)
    {
        return null;
    }

    private BindingRegistry Registry
    {
        get { return _registry; }
    }
}
