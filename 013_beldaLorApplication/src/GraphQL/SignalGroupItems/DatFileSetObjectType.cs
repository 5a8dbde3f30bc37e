/*
 * Binds DatFileSet, a Datasource, as a GraphQL object type; its Configure override only runs the
 * DatasourceObjectType base configuration.
 */
using HotChocolate.Types;

using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.SignalGroupItems;

public sealed class DatFileSetObjectType : DatasourceObjectType<DatFileSet>
{
    protected override void Configure(IObjectTypeDescriptor<DatFileSet> descriptor)
    {
        base.Configure(descriptor);
    }

    public DatFileSetObjectType()
    {
    }
}
