namespace beldaLor.Computation;

/// <summary>
/// Group a function is listed under in the function definitions: a value function or a filter.
/// </summary>
public enum FunctionGroup
{
    Function,

    Filter
}
