/*
 * Generates a GraphQL filter input over TileSignalGroup's properties using HotChocolate's default
 * filter conventions.
 */
using beldaLor.Domain.Entities;
using HotChocolate.Data.Filters;
using HotChocolate.Language;
using HotChocolate.Types;

namespace beldaLor.Application.GraphQL.TileSignalGroups;

public sealed class TileSignalGroupFilterType : FilterInputType<TileSignalGroup>
{
}
