namespace qualelia.Computations
{
    /// <summary>
    /// Hands out a fresh typed cursor for a computation key.
    /// </summary>
    public interface ICursorFactory<T>
    {
        ISeriesCursor<T> CreateCursor(ComputationKey key);
    }
}
