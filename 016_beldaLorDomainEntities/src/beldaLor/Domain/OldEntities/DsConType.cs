/*
 * Names connection targets, databases plus HdServer and FileSystem, serialized to JSON by name.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace beldaLor.Domain.OldEntities
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum DsConType
    {
        MsSql,
        MySql,
        Sqlite,
        Postgres,
        Oracle,
        HdServer,
        FileSystem
    }
}
