/*
 * Names access levels; StringEnumConverter writes them to JSON by name, not number.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace beldaLor.Domain.OldEntities
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum AccessLevel
    {
        Unknown,
        None,
        See,
        Use,
        Change
    }
}
