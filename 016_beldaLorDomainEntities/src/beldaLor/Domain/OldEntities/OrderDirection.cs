/*
 * Names sort directions with long names, unlike Entities.OrderDirection's Asc and Desc; serialized
 * by name.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace beldaLor.Domain.OldEntities
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum OrderDirection
    {
        None,
        Ascending,
        Descending
    }
}
