/*
 * JSON error body sent when an action throws, holding status code, exception data, message and
 * display flag.
 */
using System.Collections;
using Newtonsoft.Json;

namespace beldaLor.Application;

public class HttpErrorResponse
{
    public int Code { get; set; }
    public IDictionary Data { get; set; }
    public string Message { get; set; }
    public bool DisplayToUser { get; set; }
    /// <summary>
    /// Omitted from the JSON when null, which the filter sets for not-found and bad-request errors.
    /// </summary>
    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public string[] StrackTrace { get; set; }
}
