// Part of the GenuineChannels stand-in (see GenuineTcpChannel.cs): the remote hosts a channel
// knows, each with a bag of named values that the caller may store on it.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Belikov.GenuineChannels.TransportContext
{
    public interface ITransportContext
    {
        KnownHosts KnownHosts { get; }
    }

    /// <summary>One remote host, named by the URL of its channel ("tcp://host:port").</summary>
    public class HostInformation
    {
        private readonly Hashtable values = Hashtable.Synchronized(new Hashtable());

        public HostInformation(string url)
        {
            Url = url;
        }

        public string Url { get; }

        /// <summary>null for a name that holds no value.</summary>
        public object this[string name]
        {
            get { return values[name]; }
            set { values[name] = value; }
        }
    }

    public class KnownHosts
    {
        private readonly Dictionary<string, HostInformation> hosts = new Dictionary<string, HostInformation>(StringComparer.OrdinalIgnoreCase);

        /// <summary>The host for this URL, known from now on if it was not yet.</summary>
        public HostInformation Get(string url)
        {
            lock (hosts)
            {
                HostInformation host;
                if (!hosts.TryGetValue(url, out host))
                    hosts[url] = host = new HostInformation(url);
                return host;
            }
        }

        /// <summary>Forgets the host and reports its connection as closed.</summary>
        public void ReleaseHostResources(HostInformation hostInformation, Exception reason)
        {
            lock (hosts)
            {
                if (!hosts.Remove(hostInformation.Url))
                    return;
            }
            GenuineGlobalEventProvider.Fire(new GenuineEventArgs(GenuineEventType.GeneralConnectionClosed, hostInformation));
        }
    }
}
