/*
 * GraphQL filter input for Color; HotChocolate infers its fields from the entity.
 */
using HotChocolate.Data.Filters;
using beldaLor.Domain.Entities;

namespace beldaLor.Application.GraphQL.Colors;

public sealed class ColorFilterType : FilterInputType<Color>
{
}
