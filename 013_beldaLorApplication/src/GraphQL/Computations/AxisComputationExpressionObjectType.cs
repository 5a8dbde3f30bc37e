/*
 * GraphQL output type for AxisComputationExpression, so the same class can be both sent in and
 * returned.
 */
using HotChocolate;
using HotChocolate.Types;
using beldaLor.Application;
using beldaLor.Computation;
using beldaLor.Computation.Results;
using beldaLor.Domain.Entities;
using Microsoft.Extensions.Options;

namespace beldaLor.Application.GraphQL.Computations;

public sealed class AxisComputationExpressionObjectType : ObjectType<AxisComputationExpression>
{
}
