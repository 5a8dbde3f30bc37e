/*
 * GraphQL output type for ColorScheme that adds nothing beyond what EntityObjectType configures.
 */
using HotChocolate.Types;
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.Filters;

namespace beldaLor.Application.GraphQL.ColorSchemes;

public sealed class ColorSchemeObjectType : EntityObjectType<ColorScheme>
{
}
