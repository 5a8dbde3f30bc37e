/*
 * Two-state cursor mode, Closed or Open, reported by IEnumeratorBase.Mode.
 */
namespace qualelia.Computations
{
    public enum CursorState2
    {
        Closed,
        Open
    }
}
