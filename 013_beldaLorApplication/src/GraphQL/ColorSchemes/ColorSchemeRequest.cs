/*
 * Input for creating and updating color schemes; AutoMapper pairs members by name, so a property
 * reaches ColorScheme only where the entity has a match.
 */
using beldaLor.Domain.Entities;

namespace beldaLor.Application.GraphQL.ColorSchemes;

public sealed class ColorSchemeRequest : EntityRequest
{
    public static void ConfigureMapping(AutoMapper.Profile profile) => profile.CreateMap<ColorSchemeRequest, beldaLor.Domain.Entities.ColorScheme>();

    public ColorSchemeType ColorSchemeType { get; set; }
    public Guid ColorId { get; set; }
    public int Position { get; set; }
    /// <summary>
    /// Nullable, so a scheme need not name a parent.
    /// </summary>
    public Guid? ParentId { get; set; }
}
