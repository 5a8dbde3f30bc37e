using beldaLor.Domain.Entities;

namespace beldaLor.Application.GraphQL.Computations;

/// <summary>
/// Output type for computation responses.
/// </summary>
public class ComputeResponseObjectType : GraphQlResponseObjectType<ComputeResponse>
{
}
