/*
 * Publishes the FunctionGroup enum to the GraphQL schema as an enum type.
 */
using beldaLor.Computation;
using beldaLor.Domain.Entities;
using HotChocolate;
using HotChocolate.Data.Filters;
using HotChocolate.Data.Sorting;
using HotChocolate.Language;
using HotChocolate.Types;

namespace beldaLor.Application.GraphQL;

public sealed class FunctionGroupEnumType : EnumType<FunctionGroup>
{
    protected override void Configure(IEnumTypeDescriptor<FunctionGroup> descriptor)
    {
        // Implicit binding takes every member of the enum without listing them, so members added
        // to FunctionGroup show up in the schema with no change here.
        descriptor.BindValues(BindingBehavior.Implicit);
    }
}
