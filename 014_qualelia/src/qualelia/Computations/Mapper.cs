/*
 * Generic one-argument conversion delegate from TSource to TResult.
 */
namespace qualelia.Computations
{
    public delegate TResult Mapper<TSource, TResult>(TSource source);
}
