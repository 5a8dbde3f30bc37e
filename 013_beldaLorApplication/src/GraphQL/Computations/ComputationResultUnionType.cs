/*
 * GraphQL union type for computation results; the class adds no configuration of its own.
 */
using HotChocolate.Types;
using beldaLor.Computation.Results;
using beldaLor.Domain.Entities;

namespace beldaLor.Application.GraphQL.Computations;

public sealed class ComputationResultUnionType : UnionType
{
}
