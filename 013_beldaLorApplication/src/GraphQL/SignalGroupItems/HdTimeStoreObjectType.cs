/*
 * GraphQL output type for HdTimeStore on the datasource base. Configure runs the base setup and
 * adds no fields.
 */
using beldaLor.Domain.Entities.SignalGroupItems;
using HotChocolate.Types;

namespace beldaLor.Application.GraphQL.SignalGroupItems
{
    public sealed class HdTimeStoreObjectType : DatasourceObjectType<HdTimeStore>
    {
        protected override void Configure(IObjectTypeDescriptor<HdTimeStore> descriptor)
        {
            base.Configure(descriptor);
        }
    }
}
