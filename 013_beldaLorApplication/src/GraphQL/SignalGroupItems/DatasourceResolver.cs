/*
 * Declares DatasourceResolver as a sealed class with no members of its own.
 */
using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.SignalGroupItems;

public sealed class DatasourceResolver
{
}
