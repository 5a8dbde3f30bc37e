using HotChocolate.Types;
using beldaLor.Domain.Entities;

namespace beldaLor.Application.GraphQL.Colors;

/// <summary>
/// Root mutation class for colors.
/// </summary>
public sealed class ColorMutation
{
}
