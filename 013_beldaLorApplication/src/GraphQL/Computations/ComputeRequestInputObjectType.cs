/*
 * GraphQL input type for ComputeRequest, built on ApiRequestInputObjectType and used by both
 * computation mutation fields.
 */
using HotChocolate;
using HotChocolate.Language;
using HotChocolate.Types;
using beldaLor.Computation;
using beldaLor.Computation.Results;
using beldaLor.Domain.Entities;
using Microsoft.AspNetCore.Mvc;
using System.Linq.Expressions;

namespace beldaLor.Application.GraphQL.Computations;

public class ComputeRequestInputObjectType : ApiRequestInputObjectType<ComputeRequest>
{
}
