namespace qualelia.Computations
{
    /// <summary>
    /// Cursor over the values of a <see cref="Collection"/>, seen without its types.
    /// </summary>
    public interface CursorBase2 : IDisposable, System.Collections.IEnumerator, System.Collections.IEnumerable, IEnumeratorBase, ITupleEnumerator, IServiceHost
    {
    }
}
