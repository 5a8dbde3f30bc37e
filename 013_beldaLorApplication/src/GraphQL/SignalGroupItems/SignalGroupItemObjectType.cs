/*
 * Generic base for GraphQL object types of signal group item entities; it adds nothing beyond
 * EntityObjectType.
 */
using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.SignalGroupItems
{
    public abstract class SignalGroupItemObjectType<TSignalGroupItem> : EntityObjectType<TSignalGroupItem>
        where TSignalGroupItem : SignalGroupItem
    {
        protected SignalGroupItemObjectType()
        {
        }
    }
}
