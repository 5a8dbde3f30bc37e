/*
 * Holds the settings for one connection: host, port, TLS server certificate, username, API key and
 * server API version.
 */
namespace selnoNix.V1
{
    public class QuickConnectJson
    {
        public string Host { get; set; }
        public int Port { get; set; }
        public string TlsServerCertificate { get; set; }
        public string Username { get; set; }
        public string ApiKey { get; set; }
        public string ServerApiVersion { get; set; }
    }
}
