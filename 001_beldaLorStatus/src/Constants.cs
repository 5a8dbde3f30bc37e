/*
 * Holds shared string constants: the two URL scheme names, a prefix for Unix socket hosts, and
 * keys for builder property lookups.
 */
namespace beldaLor.Status
{
    internal static class Constants
    {
        internal const string Http = "http";
        internal const string Https = "https";
        internal const string UnixPipeHostPrefix = "unix:/";

        internal static class BuilderProperties
        {
            internal static string ServerFeatures = "server.Features";

            internal static string ApplicationServices = "application.Services";
        }
    }
}
