/*
 * Input for creating and updating colors. AutoMapper copies these properties by name onto the
 * Color entity, together with the fields inherited from EntityRequest.
 */
using beldaLor.Domain.Entities;
using System.ComponentModel.DataAnnotations;

namespace beldaLor.Application.GraphQL.Colors;

public sealed class ColorRequest : EntityRequest
{
    public static void ConfigureMapping(AutoMapper.Profile profile) => profile.CreateMap<ColorRequest, beldaLor.Domain.Entities.Color>();

    public int Position { get; set; }
    /// <summary>
    /// Nullable, so a color need not have a parent.
    /// </summary>
    public Guid? ParentId { get; set; }
    public string Code { get; set; }
    public bool Dark { get; set; }
    public Palette Palette { get; set; }
}
