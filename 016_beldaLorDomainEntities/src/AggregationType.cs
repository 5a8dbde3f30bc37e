/*
 * Names ways to reduce values to one result; StdDev and Median exist only here, not in
 * OldEntities.
 */
namespace beldaLor.Domain.Entities
{
    public enum AggregationType
    {
        Count,
        Sum,
        Avg,
        Min,
        Max,
        Last,
        StdDev,
        Median
    }
}
