/*
 * Output type for GuidComputationResult, using the shared computation result base without any
 * changes.
 */
using beldaLor.Computation.Results;
using beldaLor.Domain.Entities;
using Microsoft.AspNetCore.Mvc;

namespace beldaLor.Application.GraphQL.Computations;

public class GuidComputationResultObjectType : ComputationResultObjectType<GuidComputationResult>
{
}
