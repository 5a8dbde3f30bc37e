/*
 * Request for HdEventStore. Update runs the datasource base Update on the entity and returns the
 * same instance.
 */
using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.SignalGroupItems
{
    public sealed class HdEventStoreRequest : DatasourceRequest
    {
        public HdEventStore Update(HdEventStore hdEventStore)
        {
            base.Update(hdEventStore);
            return hdEventStore;
        }
    }
}
