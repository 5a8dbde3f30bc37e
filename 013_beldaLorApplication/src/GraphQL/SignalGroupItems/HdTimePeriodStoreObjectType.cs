/*
 * GraphQL output type for HdTimePeriodStore on the datasource base. Configure adds nothing beyond
 * the base configuration call.
 */
using beldaLor.Domain.Entities.SignalGroupItems;
using HotChocolate.Types;

namespace beldaLor.Application.GraphQL.SignalGroupItems
{
    public sealed class HdTimePeriodStoreObjectType : DatasourceObjectType<HdTimePeriodStore>
    {
        protected override void Configure(IObjectTypeDescriptor<HdTimePeriodStore> descriptor)
        {
            base.Configure(descriptor);
        }
    }
}
