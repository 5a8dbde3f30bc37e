/*
 * Output type for DateTimeComputationResult, using the shared computation result base unchanged.
 */
using beldaLor.Computation.Results;
using beldaLor.Domain.Entities;

namespace beldaLor.Application.GraphQL.Computations;

public class DateTimeComputationResultObjectType : ComputationResultObjectType<DateTimeComputationResult>
{
}
