/*
 * Request fields for the PdcConfiguration mutations.
 */
namespace beldaLor.Application.GraphQL.PdcConfigurations;
public sealed class PdcConfigurationRequest : EntityRequest
{
    /// <summary>
    /// AutoMapper copies same-named properties from this request onto a PdcConfiguration entity; a
    /// renamed property here stops being copied.
    /// </summary>
    public static void ConfigureMapping(AutoMapper.Profile profile) => profile.CreateMap<PdcConfigurationRequest, beldaLor.Domain.Entities.PdcConfiguration>();

    public string? PdoPath { get; set; }
    public string? Name { get; set; }
    public int Position { get; set; }
    public string? Comment { get; set; }
    public string? LstPath { get; set; }
}
