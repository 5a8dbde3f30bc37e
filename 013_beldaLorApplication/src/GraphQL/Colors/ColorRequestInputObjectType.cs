/*
 * GraphQL input type for ColorRequest, set up by the EntityRequestInputObjectType base.
 */
using System.ComponentModel.DataAnnotations;

namespace beldaLor.Application.GraphQL.Colors;

public sealed class ColorRequestInputObjectType : EntityRequestInputObjectType<ColorRequest>
{
}
