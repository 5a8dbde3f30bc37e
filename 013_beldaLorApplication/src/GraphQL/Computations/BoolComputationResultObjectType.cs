/*
 * Output type for BoolComputationResult, using the shared computation result base without changes.
 */
using beldaLor.Computation.Results;
using beldaLor.Domain.Entities;
using Microsoft.AspNetCore.Mvc;

namespace beldaLor.Application.GraphQL.Computations;

public sealed class BoolComputationResultObjectType : ComputationResultObjectType<BoolComputationResult>
{
}
