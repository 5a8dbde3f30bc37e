/*
 * Request for HdVector. Update runs the signal-group-signal base Update on the entity and returns
 * the same instance.
 */
using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.SignalGroupItems
{
    public sealed class HdVectorRequest : SignalGroupSignalRequest
    {
        public HdVector Update(HdVector hdVector)
        {
            base.Update(hdVector);
            return hdVector;
        }
    }
}
