/*
 * Declares the two computation mutation fields, detectMultiplePerWrite and computeFiles. Both take
 * their input through an argument named requests, typed with the ComputeRequest input type.
 */
using HotChocolate;
using HotChocolate.Types;
using beldaLor.Domain.Entities;
using beldaLor.Infrastructure;
using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.Computations;

public sealed class ComputationMutationObjectType : ObjectTypeExtension<ComputationMutation>
{
    protected override void Configure(IObjectTypeDescriptor<ComputationMutation> descriptor)
    {
        descriptor.Field(mut => mut.DetectMultiplePerWrite(default))
            .Name("detectMultiplePerWrite")
            .Type<NonNullType<ListType<ComputeRequestInputObjectType>>>()
            .Argument("requests", a => a.Type<NonNullType<ListType<ComputeRequestInputObjectType>>>());

        // The GraphQL name computeFiles differs from the C# method name GetComputedFiles, so
        // clients must use the name set here, and a rename in C# does not change the schema.
        descriptor.Field(mut => mut.GetComputedFiles(default))
            .Name("computeFiles")
            .Type<NonNullType<ListType<ComputeResponseObjectType>>>()
            .Argument("requests", a => a.Type<NonNullType<ComputeRequestInputObjectType>>());
    }
}
