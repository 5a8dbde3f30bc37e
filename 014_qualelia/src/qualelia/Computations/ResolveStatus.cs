/*
 * Outcome of a Resolve call: not resolved, resolved, or failed.
 */
namespace qualelia.Computations
{
    public enum ResolveStatus
    {
        Unresolved,
        Resolved,
        Failed
    }
}
