/*
 * Classifies which set of datasource table or store names a value refers to; Newtonsoft.Json
 * serializes each role by its name.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace beldaLor.DataProcessing.Data.Util
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum DatasourceNameRole
    {
        MasterTableOrStoreNames = 0,
        QualeliaChannelTableNames = 1,
        QualeliaSegmentTableNames = 2,
        HdTimebasedStoreNames = 3,
    }
}
