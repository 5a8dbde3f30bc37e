/*
 * Holds the name of the HTTP header that carries the user agent.
 */
namespace beldaLor.Application.ConfigurationOptions;

public static class HttpRequestExtensions
{
    internal const string UserAgentHeader = "User-Agent";
}
