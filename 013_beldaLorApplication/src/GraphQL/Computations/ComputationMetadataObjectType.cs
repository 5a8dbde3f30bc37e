/*
 * Output type for the ComputationMetadata items that ComputeResponse lists.
 */
using HotChocolate.Types;
using beldaLor.Computation;

namespace beldaLor.Application.GraphQL.Computations;

public sealed class ComputationMetadataObjectType : ObjectType<ComputationMetadata>
{
}
