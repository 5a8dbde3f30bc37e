using HotChocolate.Types;
using beldaLor.Domain.Entities;

namespace beldaLor.Application.GraphQL.ColorSchemes;

/// <summary>
/// Root mutation class for color schemes.
/// </summary>
public sealed class ColorSchemeMutation
{
}
