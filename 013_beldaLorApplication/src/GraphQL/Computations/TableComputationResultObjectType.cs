/*
 * Output type for TableComputationResult, sealed and using the computation result base as it is.
 */
using beldaLor.Computation.Results;
using Microsoft.Extensions.Primitives;
using System.ComponentModel.Design;

namespace beldaLor.Application.GraphQL.Computations;

public sealed class TableComputationResultObjectType : ComputationResultObjectType<TableComputationResult>
{
}
