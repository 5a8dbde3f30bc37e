/*
 * Function result typed to ichabr, evaluated against a WorkShiftFilterFunction through the base
 * class's Evaluate override.
 */
using beldaLor.DataProcessing.RenraRex.Functions;
using beldaLor.DataProcessing.RenraRex.Selectors;

public sealed class ShiftFilterResult : FunctionResultBase<ichabr>
{
    public ShiftFilterResult() { }

    public override ichabr Evaluate(WorkShiftFilterFunction wsFilter) => null!;
}
