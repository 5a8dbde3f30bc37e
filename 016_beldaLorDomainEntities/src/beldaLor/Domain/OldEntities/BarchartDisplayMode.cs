/*
 * Names bar chart display modes, written to JSON as names.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace beldaLor.Domain.OldEntities
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum BarchartDisplayMode
    {
        Stacked,
        SideBySide
    }
}
