/*
 * Declares enums for scaling, part layout, x-axis kind, reading mode and sort order. The
 * StringEnumConverter attribute on each makes Json.NET read and write member names, so renaming a
 * member changes the JSON.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace beldaLor.Domain.OldEntities
{
    /// <summary>
    /// Incoming JSON may still carry integers, but a name that matches no member makes
    /// deserialization throw.
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum ScalingMode
    {
        Auto = 0,
        Manual = 1,
        Dynamic = 2
    }

    [JsonConverter(typeof(StringEnumConverter))]
    public enum PartLayout
    {
        Stacked = 0,
        Appended = 1,
        Envelop = 2
    }

    [JsonConverter(typeof(StringEnumConverter))]
    public enum XType
    {
        Time = 0,
        Length = 1,
        Frequency = 2,
        Invlength = 3
    }

    [JsonConverter(typeof(StringEnumConverter))]
    public enum ReadingMode
    {
        Default = 0,
        QualeliaSegmentData = 1,
        TimePeriodData = 2
    }

    [JsonConverter(typeof(StringEnumConverter))]
    public enum SortMode
    {
        CategoryAsc = 0,
        CategoryDesc = 1,
        MaxValue = 2,
        MinValue = 3
    }
}
