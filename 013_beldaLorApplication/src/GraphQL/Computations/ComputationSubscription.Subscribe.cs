using HotChocolate.Execution;
using HotChocolate.Subscriptions;

namespace beldaLor.Application.GraphQL.Computations;

public sealed partial class ComputationSubscription
{
    /// <summary>
    /// The responses computed for one cache key, as the computations send them.
    /// </summary>
    public ValueTask<ISourceStream<ComputeResponse>> SubscribeComputed(string cacheKey,
                                                                       ITopicEventReceiver receiver,
                                                                       CancellationToken cancellationToken) =>
        receiver.SubscribeAsync<ComputeResponse>(cacheKey, cancellationToken);
}
