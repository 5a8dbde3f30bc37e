/*
 * Generates a GraphQL filter input over TileSignalGroupItem's properties using HotChocolate's
 * default filter conventions.
 */
using beldaLor.Domain.Entities.TileSignalGroupItems;
using HotChocolate.Data.Filters;
using HotChocolate.Language;
using HotChocolate.Types;

namespace beldaLor.Application.GraphQL.TileSignalGroupItems;

public sealed class TileSignalGroupItemFilterType : FilterInputType<TileSignalGroupItem>
{
}
