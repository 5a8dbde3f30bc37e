/*
 * GraphQL input type for HdTimePeriodStoreRequest. Configure runs only the datasource request
 * input base setup, so it declares no fields of its own.
 */
using beldaLor.Domain.Entities.SignalGroupItems;
using HotChocolate.Types;

namespace beldaLor.Application.GraphQL.SignalGroupItems
{
    public sealed class HdTimePeriodStoreRequestInputObjectType : DatasourceRequestInputObjectType<HdTimePeriodStoreRequest>
    {
        protected override void Configure(IInputObjectTypeDescriptor<HdTimePeriodStoreRequest> descriptor)
        {
            base.Configure(descriptor);
        }
    }
}
