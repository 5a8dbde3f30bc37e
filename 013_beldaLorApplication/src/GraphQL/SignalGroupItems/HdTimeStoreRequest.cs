/*
 * Request for HdTimeStore. Update applies the datasource base Update to the entity and returns
 * that same instance.
 */
using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.SignalGroupItems
{
    public sealed class HdTimeStoreRequest : DatasourceRequest
    {
        public HdTimeStore Update(HdTimeStore hdTimeStore)
        {
            base.Update(hdTimeStore);
            return hdTimeStore;
        }
    }
}
