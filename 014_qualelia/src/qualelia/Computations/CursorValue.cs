namespace qualelia.Computations
{
    /// <summary>
    /// Cursor over the value of an <see cref="icwi"/>, seen without its types.
    /// </summary>
    public interface CursorValue : IDisposable, System.Collections.IEnumerator, System.Collections.IEnumerable, IEnumeratorBase, ITupleEnumerator, IServiceHost
    {
    }
}
