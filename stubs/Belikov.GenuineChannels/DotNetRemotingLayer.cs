// Part of the GenuineChannels stand-in (see GenuineTcpChannel.cs): how the library's URLs map onto
// the framework's remoting URLs.
using System;

namespace Belikov.GenuineChannels.DotNetRemotingLayer
{
    public static class GenuineUrl
    {
        private const string Scheme = "gtcp://";

        /// <summary>"gtcp://host:port/uri" becomes "tcp://host:port/uri"; other URLs, and null, are
        /// left as they are.</summary>
        public static string ToTcp(string url)
        {
            if (url != null && url.StartsWith(Scheme, StringComparison.OrdinalIgnoreCase))
                return "tcp://" + url.Substring(Scheme.Length);
            return url;
        }
    }
}
