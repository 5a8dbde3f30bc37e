/*
 * Output type for StringComputationResult on the shared computation result base.
 */
using beldaLor.Computation.Results;
using beldaLor.Domain.Entities;

namespace beldaLor.Application.GraphQL.Computations;

public class StringComputationResultObjectType : ComputationResultObjectType<StringComputationResult>
{
}
