/*
 * Names datasource types, written to JSON by name; Default is the zero value.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace beldaLor.Domain.OldEntities
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum DatasourceType
    {
        Default,
        TimeSeries,
        HdServerTimeStore,
        HdServerEventStore,
        FileSystem
    }
}
