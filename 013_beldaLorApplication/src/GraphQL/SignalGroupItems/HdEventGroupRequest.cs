/*
 * Request for HdEventGroup. Update passes the entity to the base Update, then returns that same
 * instance so it can feed straight into AddEntityAsync.
 */
using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.SignalGroupItems
{
    public sealed class HdEventGroupRequest : SignalGroupRequest
    {
        public HdEventGroup Update(HdEventGroup hdEventGroup)
        {
            base.Update(hdEventGroup);
            return hdEventGroup;
        }
    }
}
