/*
 * GraphQL filter input for ColorScheme; HotChocolate infers its fields from the entity.
 */
using HotChocolate.Data.Filters;
using beldaLor.Domain.Entities;

namespace beldaLor.Application.GraphQL.ColorSchemes;

public sealed class ColorSchemeFilterType : FilterInputType<ColorScheme>
{
}
