namespace beldaLor.Application.GraphQL.ColorZones;

/// <summary>
/// Root mutation class for color zones.
/// </summary>
public sealed class ColorZoneMutation
{
}
