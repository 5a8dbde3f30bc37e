/*
 * GraphQL output type for SegmentFileSet, built on the datasource base. Configure adds nothing
 * after the base configuration call.
 */
using beldaLor.Domain.Entities.SignalGroupItems;
using HotChocolate.Types;

namespace beldaLor.Application.GraphQL.SignalGroupItems
{
    public sealed class SegmentFileSetObjectType : DatasourceObjectType<SegmentFileSet>
    {
        protected override void Configure(IObjectTypeDescriptor<SegmentFileSet> descriptor)
        {
            base.Configure(descriptor);
        }
    }
}
