/*
 * Names aggregations, without StdDev and Median and without a JSON converter attribute.
 */
namespace beldaLor.Domain.OldEntities
{
    public enum AggregationType
    {
        Count,
        Sum,
        Avg,
        Min,
        Max,
        Last
    }
}
