/*
 * GraphQL input type for HdEventStoreRequest. Configure only calls the datasource request input
 * base, so its input fields are the base ones.
 */
using beldaLor.Domain.Entities.SignalGroupItems;
using HotChocolate.Types;

namespace beldaLor.Application.GraphQL.SignalGroupItems
{
    public sealed class HdEventStoreRequestInputObjectType : DatasourceRequestInputObjectType<HdEventStoreRequest>
    {
        protected override void Configure(IInputObjectTypeDescriptor<HdEventStoreRequest> descriptor)
        {
            base.Configure(descriptor);
        }
    }
}
