/*
 * GraphQL output type for HdTimePeriodField, built on the single-signal base rather than a group
 * base. Configure only runs that base setup.
 */
using beldaLor.Domain.Entities.SignalGroupItems;
using HotChocolate;
using HotChocolate.Types;

namespace beldaLor.Application.GraphQL.SignalGroupItems
{
    public sealed class HdTimePeriodFieldObjectType : SignalObjectType<HdTimePeriodField>
    {
        protected override void Configure(IObjectTypeDescriptor<HdTimePeriodField> descriptor)
        {
            base.Configure(descriptor);
        }
    }
}
