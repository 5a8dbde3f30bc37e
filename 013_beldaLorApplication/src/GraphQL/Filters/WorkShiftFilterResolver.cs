/*
 * Declares WorkShiftFilterResolver as a sealed class with no members of its own.
 */
using beldaLor.Domain.Entities.Filters;

namespace beldaLor.Application.GraphQL.Filters;

public sealed class WorkShiftFilterResolver
{
}
