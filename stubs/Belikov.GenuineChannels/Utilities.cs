// Part of the GenuineChannels stand-in (see GenuineTcpChannel.cs): finding the host and the channel
// behind a remote object, and the thread pool settings.
using System.Linq;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using Belikov.GenuineChannels.TransportContext;

namespace Belikov.GenuineChannels.Utilities
{
    public static class GenuineUtility
    {
        /// <summary>The host that serves this proxy, or null when mbr is no proxy of an object
        /// that a registered GenuineChannels channel reaches.</summary>
        public static HostInformation FetchHostInformationFromMbr(System.MarshalByRefObject mbr)
        {
            ITransportContext context = FetchTransportContextFromMbr(mbr);
            string url = HostUrl(mbr);
            if (context == null || url == null)
                return null;
            return context.KnownHosts.Get(url);
        }

        /// <summary>The registered GenuineChannels channel, or null when mbr is no proxy.</summary>
        public static ITransportContext FetchTransportContextFromMbr(System.MarshalByRefObject mbr)
        {
            if (mbr == null || !RemotingServices.IsTransparentProxy(mbr))
                return null;
            return ChannelServices.RegisteredChannels.OfType<ITransportContext>().FirstOrDefault();
        }

        /// <summary>"scheme://host:port" of the first channel URL in the proxy's ObjRef.</summary>
        private static string HostUrl(System.MarshalByRefObject mbr)
        {
            ObjRef objRef = RemotingServices.GetObjRefForProxy(mbr);
            if (objRef?.ChannelInfo?.ChannelData == null)
                return null;
            foreach (object data in objRef.ChannelInfo.ChannelData)
            {
                IChannelDataStore store = data as IChannelDataStore;
                if (store?.ChannelUris == null || store.ChannelUris.Length == 0)
                    continue;
                System.Uri uri;
                if (System.Uri.TryCreate(store.ChannelUris[0], System.UriKind.Absolute, out uri))
                    return uri.Scheme + "://" + uri.Authority;
            }
            return null;
        }
    }

    public enum GenuineThreadPoolStrategy
    {
        OnlyThreadPool
    }

    /// <summary>Where the channel runs its work. The framework channel underneath always uses the
    /// .NET thread pool, so these settings are kept but change nothing.</summary>
    public static class GenuineThreadPool
    {
        public static GenuineThreadPoolStrategy GenuineThreadPoolStrategy { get; set; }

        public static bool UnsafeQueuing { get; set; }
    }
}
