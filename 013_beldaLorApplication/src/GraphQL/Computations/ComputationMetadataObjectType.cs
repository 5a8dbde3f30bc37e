using HotChocolate.Types;
using beldaLor.Computation;
using qualelia.Computations.Descriptors;

namespace beldaLor.Application.GraphQL.Computations;

/// <summary>
/// Output type for computation metadata returned next to the results.
/// </summary>
public sealed class ComputationMetadataObjectType : ObjectType<ComputationMetadata>
{
}
