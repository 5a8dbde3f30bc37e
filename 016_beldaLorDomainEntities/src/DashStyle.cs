/*
 * Names line dash patterns; Solid is last, so it is not the zero default.
 */
namespace beldaLor.Domain.Entities
{
    public enum DashStyle
    {
        Dash,
        DashDot,
        Dot,
        LongDash,
        LongDashDot,
        LongDashDotDot,
        ShortDash,
        ShortDashDot,
        ShortDashDotDot,
        ShortDot,
        Solid
    }
}
