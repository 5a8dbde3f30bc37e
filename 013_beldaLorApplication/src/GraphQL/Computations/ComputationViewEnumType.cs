/*
 * Publishes the ComputationView enum as a GraphQL enum type.
 */
using HotChocolate.Types;
using beldaLor.Computation;

namespace beldaLor.Application.GraphQL.Computations;

public sealed class ComputationViewEnumType : EnumType<ComputationView>
{
    protected override void Configure(IEnumTypeDescriptor<ComputationView> descriptor)
    {
        // Implicit binding exposes every enum member, so new enum values need no change here.
        descriptor.BindValues(
            HotChocolate.Types.BindingBehavior.Implicit);
    }
}
