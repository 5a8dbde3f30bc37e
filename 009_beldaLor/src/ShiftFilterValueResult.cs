/*
 * Function result typed to ichaby, evaluated against a WorkShiftFilterFunction through the base
 * class's Evaluate override.
 */
using beldaLor.DataProcessing.RenraRex.Functions;
using beldaLor.DataProcessing.RenraRex.Selectors;

public sealed class ShiftFilterValueResult : FunctionResultBase<ichaby>
{
    public ShiftFilterValueResult() { }

    public override ichaby Evaluate(WorkShiftFilterFunction wsFilter) => null!;
}
