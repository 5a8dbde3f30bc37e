/*
 * Generates a GraphQL filter input over TileDatasource's properties using HotChocolate's default
 * filter conventions.
 */
using beldaLor.Domain.Entities;
using HotChocolate.Data.Filters;
using HotChocolate.Language;
using HotChocolate.Types;

namespace beldaLor.Application.GraphQL.TileDatasources;

public sealed class TileDatasourceFilterType : FilterInputType<TileDatasource>
{
}
