/*
 * Names the three formula kinds; Newtonsoft.Json serializes them by member name, not by number.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace beldaLor.DataProcessing.Data
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum FormulaType
    {
        Compare = 0,
        Compute = 1,
        Statistics = 2,
    }
}
