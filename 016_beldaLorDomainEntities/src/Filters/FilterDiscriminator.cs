/*
 * Names the concrete filter kinds; OrFilter checks its editable discriminator against these to
 * pick a conversion.
 */
namespace beldaLor.Domain.Entities.Filters
{
    public enum FilterDiscriminator
    {
        XRangeFilter,
        BoolEqFilter,
        NumberBetweenFilter,
        StringContainsFilter,
        StringEqFilter,
        WorkShiftFilter,
        EventFilter,
        OrFilter,
        AndFilter,
        DateTimeBetweenFilter,
        TimeSpanBetweenFilter,
    }
}
