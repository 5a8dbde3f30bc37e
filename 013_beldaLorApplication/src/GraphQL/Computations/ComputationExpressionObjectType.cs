/*
 * Output counterpart of the ComputationExpression input type, which lets the same class also
 * appear in GraphQL responses.
 */
using HotChocolate;
using HotChocolate.Types;
using beldaLor.Application;
using beldaLor.Computation;
using beldaLor.Computation.Results;
using beldaLor.Domain.Entities;
using Microsoft.Extensions.Options;

namespace beldaLor.Application.GraphQL.Computations;

public sealed class ComputationExpressionObjectType : ObjectType<ComputationExpression>
{
}
