/*
 * Output type for CandlestickComputationResult, using the shared computation result base
 * unchanged.
 */
using beldaLor.Computation.Results;
using beldaLor.Domain.Entities;

namespace beldaLor.Application.GraphQL.Computations;

public sealed class CandlestickComputationResultObjectType : ComputationResultObjectType<CandlestickComputationResult>
{
}
