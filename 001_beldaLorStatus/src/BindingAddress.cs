using System;
using System.Globalization;

namespace beldaLor.Status
{
    /// <summary>
    /// One server address as config.json's Urls gives it, e.g. http://*:5000. Unlike Uri it takes
    /// the wildcard hosts * and + and Unix socket addresses such as http://unix:/tmp/beldaLor.sock.
    /// </summary>
    internal class BindingAddress
    {
        public string Scheme { get; private set; }
        public string Host { get; private set; }
        public int Port { get; private set; }

        /// <summary>
        /// Without a port, http gives 80 and https 443.
        /// </summary>
        public static BindingAddress Parse(string address)
        {
            address = address.Trim();
            int schemeEnd = address.IndexOf("://", StringComparison.Ordinal);
            if (schemeEnd <= 0)
                throw new FormatException($"Invalid url: '{address}'");

            var result = new BindingAddress { Scheme = address.Substring(0, schemeEnd) };
            string rest = address.Substring(schemeEnd + 3);

            // A socket path runs up to the next colon; there is no port.
            if (rest.StartsWith(Constants.UnixPipeHostPrefix, StringComparison.Ordinal))
            {
                int pathEnd = rest.IndexOf(':', Constants.UnixPipeHostPrefix.Length);
                result.Host = pathEnd < 0 ? rest : rest.Substring(0, pathEnd);
                return result;
            }

            int hostEnd = rest.IndexOf('/');
            string authority = hostEnd < 0 ? rest : rest.Substring(0, hostEnd);
            // The last colon after any closing bracket of an IPv6 host starts the port.
            int portStart = authority.LastIndexOf(':');
            if (portStart > authority.LastIndexOf(']'))
            {
                result.Host = authority.Substring(0, portStart);
                result.Port = int.Parse(authority.Substring(portStart + 1), NumberStyles.None, CultureInfo.InvariantCulture);
            }
            else
            {
                result.Host = authority;
                if (string.Equals(result.Scheme, Constants.Http, StringComparison.OrdinalIgnoreCase))
                    result.Port = 80;
                else if (string.Equals(result.Scheme, Constants.Https, StringComparison.OrdinalIgnoreCase))
                    result.Port = 443;
            }

            if (result.Host.Length == 0)
                throw new FormatException($"Invalid url: '{address}'");

            return result;
        }
    }
}
