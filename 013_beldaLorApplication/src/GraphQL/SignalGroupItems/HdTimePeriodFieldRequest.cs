/*
 * Request for HdTimePeriodField, derived from the signal request base. Update runs the base Update
 * on the given entity and returns that same instance.
 */
using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.SignalGroupItems
{
    public sealed class HdTimePeriodFieldRequest : SignalRequest
    {

        public HdTimePeriodField Update(HdTimePeriodField hdTimePeriodField)
        {
            base.Update(hdTimePeriodField);
            return hdTimePeriodField;
        }
    }
}
