/*
 * Plain settings holder for listen URLs, a log level and an untyped Kestrel JSON section.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace beldaLor.Status
{
    public class BeldaLorConfig
    {
        public string Urls { get; set; }
        public string LogLevel { get; set; }
        public JObject Kestrel { get; set; }
    }
}
