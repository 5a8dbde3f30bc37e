/*
 * Kinds of download, serialized by Newtonsoft.Json under their member names instead of numbers.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace beldaLor.DataProcessing.Data.Util
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum DownloadType
    {
        DatSignals = 0,
        PdfReports = 1,
        Hdq = 2,
        Default = 3,
    }
}
