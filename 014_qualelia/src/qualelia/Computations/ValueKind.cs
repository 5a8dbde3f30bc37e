/*
 * Four option states that expressions and enumerators report through Options.
 */
namespace qualelia.Computations
{
    public enum ValueKind
    {
        None,
        Default,
        Constant,
        Variable
    }
}
