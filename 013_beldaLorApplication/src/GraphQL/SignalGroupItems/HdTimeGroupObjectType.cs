/*
 * GraphQL output type for HdTimeGroup, using the signal-group base configuration unchanged.
 */
using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.SignalGroupItems
{
    public sealed class HdTimeGroupObjectType : SignalGroupObjectType<HdTimeGroup>
    {
    }
}
