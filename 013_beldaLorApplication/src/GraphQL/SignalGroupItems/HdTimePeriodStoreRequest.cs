/*
 * Request for HdTimePeriodStore. Update hands the entity to the datasource base Update, then
 * returns the instance it was given.
 */
using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.SignalGroupItems
{
    public sealed class HdTimePeriodStoreRequest : DatasourceRequest
    {
        public HdTimePeriodStore Update(HdTimePeriodStore hdTimePeriodStore)
        {
            base.Update(hdTimePeriodStore);
            return hdTimePeriodStore;
        }
    }
}
