/*
 * Abstract generic base for function results that only derived classes can construct.
 */
using beldaLor.DataProcessing.RenraRex.Functions;

public abstract partial class FunctionResultBase<TResult>
{
    protected FunctionResultBase() { }
}
