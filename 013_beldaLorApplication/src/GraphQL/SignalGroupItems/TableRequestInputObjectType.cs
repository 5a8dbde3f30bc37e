/*
 * Input type for TableRequest on the data source input base. Configure defers entirely to the
 * base, and TableRequest adds no properties of its own.
 */
using HotChocolate.Types;
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.SignalGroupItems;
using Microsoft.AspNetCore.Mvc;
using beldaLor.Application.GraphQL.SignalGroupItems;
using HotChocolate;

namespace beldaLor.Application.GraphQL.SignalGroupItems;

public sealed class TableRequestInputObjectType : DatasourceRequestInputObjectType<TableRequest>
{
    protected override void Configure(IInputObjectTypeDescriptor<TableRequest> descriptor)
    {
        base.Configure(descriptor);
    }
}
