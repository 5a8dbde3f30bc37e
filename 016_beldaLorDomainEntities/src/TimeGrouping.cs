/*
 * Names time bucket sizes, from year down to ten minutes, or automatic.
 */
namespace beldaLor.Domain.Entities
{
    public enum TimeGrouping
    {
        Automatic,
        Year,
        Quarter,
        Month,
        Week,
        Day,
        Hour,
        ThirtyMinutes,
        FifteenMinutes,
        TenMinutes
    }

}
