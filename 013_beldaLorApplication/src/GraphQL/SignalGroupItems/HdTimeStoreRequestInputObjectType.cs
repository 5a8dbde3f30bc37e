/*
 * GraphQL input type for HdTimeStoreRequest. Configure delegates only to the datasource request
 * input base, so it adds no input fields of its own.
 */
using beldaLor.Domain.Entities.SignalGroupItems;
using HotChocolate.Types;

namespace beldaLor.Application.GraphQL.SignalGroupItems
{
    public sealed class HdTimeStoreRequestInputObjectType : DatasourceRequestInputObjectType<HdTimeStoreRequest>
    {
        protected override void Configure(IInputObjectTypeDescriptor<HdTimeStoreRequest> descriptor)
        {
            base.Configure(descriptor);
        }
    }
}
