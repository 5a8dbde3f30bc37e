using System.Threading;
using System.Threading.Tasks;
using Grpc.Core;

namespace qualelia.Computations.HdApi
{
    /// <summary>
    /// Reads a server stream through the given reader and tells when the stream has ended.
    /// </summary>
    public class AsyncServerStreamReaderWithIsCompleted<T> : IAsyncStreamReader<T>
    {
        private readonly IAsyncStreamReader<T> baseReader;

        public AsyncServerStreamReaderWithIsCompleted(IAsyncStreamReader<T> baseReader)
        {
            this.baseReader = baseReader;
        }

        public T Current => baseReader.Current;

        /// <summary>
        /// True once MoveNext has found no further message.
        /// </summary>
        public bool IsCompleted { get; private set; }

        public async Task<bool> MoveNext(CancellationToken cancellationToken)
        {
            bool moved = await baseReader.MoveNext(cancellationToken).ConfigureAwait(false);
            if (!moved)
                IsCompleted = true;
            return moved;
        }
    }
}
