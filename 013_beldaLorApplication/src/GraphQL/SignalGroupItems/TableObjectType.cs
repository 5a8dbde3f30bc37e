/*
 * Output type for Table, built on the data source object type. Its Configure override only calls
 * the base, so that setup applies as it is.
 */
using HotChocolate;
using HotChocolate.Types;
using beldaLor.Application.GraphQL.SignalGroupItems;
using beldaLor.Domain.Entities.SignalGroupItems;
using beldaLor.Infrastructure;
using Microsoft.EntityFrameworkCore;

namespace beldaLor.Application.GraphQL.SignalGroupItems;

public sealed class TableObjectType : DatasourceObjectType<Table>
{
    protected override void Configure(IObjectTypeDescriptor<Table> descriptor)
    {
        base.Configure(descriptor);
    }
}
