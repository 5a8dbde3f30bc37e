/*
 * Keeps a process-wide registry that groups qualeliaPdaServer objects by the remote host they
 * reached, so that one closed GenuineChannels connection can disconnect every server on that host.
 * Each host is tagged with a Guid stored in its HostInformation under the "Guid" key. AddServer
 * (called while connecting) creates or joins the host's list, and RemoveServer (called while
 * disconnecting) shrinks it and releases the host once it is empty. The global
 * GeneralConnectionClosed event reads the tag back and calls Disconnect, which disconnects each
 * server in the list. SetupRemoting registers the single GenuineTcpChannel used by all of them.
 */
namespace qualelia.Client
{
    using System;
    using System.Collections.Generic;
    using Belikov.GenuineChannels.DotNetRemotingLayer;
    using Belikov.GenuineChannels;
    using System.Runtime.Remoting.Messaging;
    using System.Collections;
    using Belikov.GenuineChannels.GenuineTcp;
    using System.Runtime.Remoting;
    using System.Runtime.Remoting.Channels;
    using Belikov.GenuineChannels.Utilities;
    using Belikov.GenuineChannels.TransportContext;

    /// <summary>
    /// Tracks every qualeliaPdaServer instance per remote host, so that a dropped connection
    /// reported by GenuineChannels can disconnect all of them at once. All access to the servers
    /// map goes through serverLock.
    /// </summary>
    class qualeliaPdaConnectionManager
    {

        private static object serverLock;
        /// <summary>
        /// Keyed by the Guid stamped into a host's HostInformation; every server whose proxy leads
        /// to that host shares one list.
        /// </summary>
        private static Dictionary<Guid,List<qualeliaPdaServer>> servers;
        private static bool bInitialized;
        private static GenuineTcpChannel remoteChannel;

        static qualeliaPdaConnectionManager()
        {
            serverLock = new object();
            servers = new Dictionary<Guid, List<qualeliaPdaServer>>();
            // Subscribed in the static constructor so that connection-closed events are seen
            // before the first server is added.
            GenuineGlobalEventProvider.GenuineChannelsGlobalEvent +=new GenuineChannelsGlobalEventHandler(OnGenuineChannelEvent);
            bInitialized = false;
        }

        public static void AddServer(qualeliaPdaServer server, MarshalByRefObject serverManager)
        {
            lock (serverLock)
            {
                // HostInformation describes the remote host behind the proxy, so proxies to the
                // same host return the same tag.
                HostInformation info = GenuineUtility.FetchHostInformationFromMbr(serverManager);
                object guid = null;

                if(info != null)
                    guid = info["Guid"];

                // The first server for a host stamps its own GUID into the host information and
                // starts a new list; later servers take over that GUID in the else branch and join
                // the existing list.
                if (guid == null)
                {
                    if (info != null)
                        info["Guid"] = server.GUID;
                    List<qualeliaPdaServer> list = new List<qualeliaPdaServer>();
                    list.Add(server);
                    servers[server.GUID] = list;
                }
                else
                {
                    server.GUID = (Guid)guid;
                    servers[server.GUID].Add(server);
                }
            }
        }

        public static void RemoveServer(qualeliaPdaServer server, MarshalByRefObject serverManager, bool connectionLost)
        {
            lock (serverLock)
            {
                List<qualeliaPdaServer> list = null;
                // If other servers still use the host, removal stops here and the connection stays
                // open.
                if (servers.TryGetValue(server.GUID, out list))
                {
                    list.Remove(server); 
                    if (list.Count > 0)
                        return;
                }
                // TryGetValue leaves list null when there is no entry, for example after
                // Disconnect already removed it; the host is still released below in that case.
                if (list != null)
                    servers.Remove(server.GUID);
                //unregister this particular client connection
                if (serverManager != null)
                {
                    try
                    {
                        // Releasing the host's resources closes the shared connection for every
                        // proxy to that host, which is why it waits until the list is empty. Any
                        // failure here is swallowed.
                        HostInformation hostInformation = GenuineUtility.FetchHostInformationFromMbr(serverManager);
                        ITransportContext context = GenuineUtility.FetchTransportContextFromMbr(serverManager);
                        if (hostInformation != null && context != null)
                            context.KnownHosts.ReleaseHostResources(hostInformation, new Exception("Manual client disconnect"));
                    }
                    catch (Exception) { ;}
                }
            }
        }

        public static void SetupRemoting()
        {
            // Returns early so the channel is registered only once, however many servers are
            // constructed.
            if (bInitialized)
                return;

            GenuineThreadPool.GenuineThreadPoolStrategy = GenuineThreadPoolStrategy.OnlyThreadPool;
            GenuineThreadPool.UnsafeQueuing = true;

            Hashtable props = new Hashtable();
            // Timeouts are in milliseconds: 60000 is 60 s per call and 20000 is 20 s to connect.
            // With ReconnectionTries set to 0 a broken connection is not retried.
            props["InvocationTimeout"] = 60000;
            props["ReconnectionTries"] = 0;
            props["ConnectTimeout"] = 20000;
            props["MaxContentSize"] = 20000000;
            props["MaxTotalSize"] = 20000000;
            props["MaxQueuedItems"] = 100;
            props["NoSizeChecking"] = true;
            props["TcpReadRequestBeforeProcessing"] = false;
            props["TcpDisableNagling"] = true;
            // Two minutes converted to 120000 ms.
            props["CloseNamedConnectionAfterInactivity"] = (int)TimeSpan.FromMinutes(2).TotalMilliseconds;
            props["name"] = "RemoteChannel";
            GenuineTcpChannel channel = new GenuineTcpChannel(props, null, null);
            // The second argument false registers the channel without remoting security.
            ChannelServices.RegisterChannel(channel, false);
            remoteChannel = channel;
            bInitialized = true;
        }

        public static bool Initialized
        {
            get { return bInitialized; }
        }

        public static GenuineTcpChannel Channel
        {
            get { return remoteChannel; }
        }

        private static void OnGenuineChannelEvent(object sender, GenuineEventArgs e)
        {
            HostInformation info = e.HostInformation; //not always specified 
            switch (e.EventType)
            {
                case GenuineEventType.GeneralConnectionClosed:
                    // Only GeneralConnectionClosed is handled. HostInformation can be null, and a
                    // host never seen by AddServer has no "Guid" entry, so both cases are ignored.
                    if (e.HostInformation != null)
                    {
                        object guid = e.HostInformation["Guid"];
                        if (guid != null)
                            Disconnect((Guid)guid);
                    }
                    break;
            }
        }

        private static void Disconnect(Guid serverGuid)
        {
            lock (serverLock)
            {
                List<qualeliaPdaServer> list = null;
                servers.TryGetValue(serverGuid, out list);
                if (list != null)
                {
                    // The entry is removed before the servers are disconnected. Each
                    // Disconnect(true) calls RemoveServer, which reacquires serverLock on this
                    // thread (Monitor is reentrant), finds no entry and leaves this list alone.
                    servers.Remove(serverGuid);
                    for (int i = list.Count - 1; i >= 0; i--)
                        list[i].Disconnect(true);
                }
            }
        }
    }
}
