/*
 * Two generic reader types wrap an IAsyncStreamReader<T> and pass it to
 * AsyncServerStreamReaderWithIsCompleted<T>, adding no members of their own.
 */
using Grpc.Core;
using selnoNix.V1;

 
namespace qualelia.Computations.HdApi
{
    public class AsyncStreamReaderWithDataCache<T> : AsyncServerStreamReaderWithIsCompleted<T>
    {
        public AsyncStreamReaderWithDataCache(IAsyncStreamReader<T> baseReader) : base(baseReader) { }
    }

    /// <summary>
    /// Derives from the caching reader and only forwards the wrapped reader to it.
    /// </summary>
    public class BufferedAsyncStreamReader<T> : AsyncStreamReaderWithDataCache<T>
    {
        public BufferedAsyncStreamReader(IAsyncStreamReader<T> baseReader) : base(baseReader) { }
    }
}
