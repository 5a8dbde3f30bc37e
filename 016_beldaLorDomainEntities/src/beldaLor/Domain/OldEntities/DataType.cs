/*
 * Names data types for OldEntities, serialized by name, with Unknown last rather than first.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace beldaLor.Domain.OldEntities
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum DataType
    {
        Integer,
        Double,
        Digital,
        String,
        DateTime,
        Vector,
        Unknown
    }
}
