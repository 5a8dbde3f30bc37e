/*
 * GraphQL output type for Color that adds nothing beyond the EntityObjectType base.
 */
using HotChocolate.Types;
using beldaLor.Domain.Entities;

namespace beldaLor.Application.GraphQL.Colors;

public sealed class ColorObjectType : EntityObjectType<Color>
{
}
