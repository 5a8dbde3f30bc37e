/*
 * Names color scheme choices, including Custom, Gauge and Heatmap schemes.
 */
namespace beldaLor.Domain.Entities
{
    public enum ColorSchemeType
    {
        Default,
        Grey,
        Custom,
        Gauge,
        Heatmap,
    }
}
