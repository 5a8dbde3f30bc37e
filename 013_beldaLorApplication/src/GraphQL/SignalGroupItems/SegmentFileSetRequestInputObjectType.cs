/*
 * GraphQL input type for SegmentFileSetRequest. Configure calls only the datasource request input
 * base, so the input fields come from there.
 */
using beldaLor.Domain.Entities.SignalGroupItems;
using HotChocolate.Types;

namespace beldaLor.Application.GraphQL.SignalGroupItems
{
    public sealed class SegmentFileSetRequestInputObjectType : DatasourceRequestInputObjectType<SegmentFileSetRequest>
    {
        protected override void Configure(IInputObjectTypeDescriptor<SegmentFileSetRequest> descriptor)
        {
            base.Configure(descriptor);
        }
    }
}
