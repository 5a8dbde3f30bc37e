/*
 * GraphQL output type for HdEventStore, built on the datasource base. Configure adds nothing after
 * the base configuration runs.
 */
using beldaLor.Domain.Entities.SignalGroupItems;
using HotChocolate.Types;

namespace beldaLor.Application.GraphQL.SignalGroupItems
{
    public sealed class HdEventStoreObjectType : DatasourceObjectType<HdEventStore>
    {
        protected override void Configure(IObjectTypeDescriptor<HdEventStore> descriptor)
        {
            base.Configure(descriptor);
        }
    }
}
