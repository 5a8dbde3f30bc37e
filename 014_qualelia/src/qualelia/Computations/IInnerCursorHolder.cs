namespace qualelia.Computations
{
    /// <summary>
    /// A cursor that reads its values from another cursor, seen without its types.
    /// </summary>
    public interface IInnerCursorHolder : IDisposable, System.Collections.IEnumerator, System.Collections.IEnumerable, IEnumeratorBase, ITupleEnumerator, IServiceHost
    {
        ITupleEnumerator InnerCursor { get; }
    }
}
