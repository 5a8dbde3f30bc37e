// Stand-in for the GenuineChannels library (Belikov.GenuineChannels, a .NET Remoting transport that
// no registry serves), with only the members that part 022 calls. GenuineTcpChannel carries remoting
// calls over the framework's own TCP channel: "gtcp://host:port/uri" is dialled as
// "tcp://host:port/uri", and the channel also listens on a free port so that the server can call
// the client's callback objects back. It does not speak the library's own wire format, so it
// reaches only servers that use this stand-in or a framework TCP channel.
using System;
using System.Collections;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Runtime.Remoting.Messaging;
using Belikov.GenuineChannels.DotNetRemotingLayer;
using Belikov.GenuineChannels.TransportContext;

namespace Belikov.GenuineChannels.GenuineTcp
{
    public class GenuineTcpChannel : IChannelSender, IChannelReceiver, ITransportContext
    {
        private readonly TcpChannel channel;

        /// <summary>Takes the channel's name from properties["name"]; the library's tuning
        /// properties (timeouts, sizes) have no counterpart in the framework channel.</summary>
        public GenuineTcpChannel(IDictionary properties, IClientChannelSinkProvider clientSinkProvider, IServerChannelSinkProvider serverSinkProvider)
        {
            Hashtable tcpProperties = new Hashtable();
            tcpProperties["name"] = properties["name"] ?? "gtcp";
            tcpProperties["port"] = 0;
            channel = new TcpChannel(tcpProperties, clientSinkProvider, serverSinkProvider);
            KnownHosts = new KnownHosts();
        }

        public KnownHosts KnownHosts { get; }

        public string ChannelName => channel.ChannelName;

        public int ChannelPriority => channel.ChannelPriority;

        public object ChannelData => channel.ChannelData;

        public string Parse(string url, out string objectURI)
        {
            return channel.Parse(GenuineUrl.ToTcp(url), out objectURI);
        }

        public IMessageSink CreateMessageSink(string url, object remoteChannelData, out string objectURI)
        {
            IMessageSink sink = channel.CreateMessageSink(GenuineUrl.ToTcp(url), remoteChannelData, out objectURI);
            return sink == null ? null : new GenuineMessageSink(sink);
        }

        public string[] GetUrlsForUri(string objectURI)
        {
            return channel.GetUrlsForUri(objectURI);
        }

        public void StartListening(object data)
        {
            channel.StartListening(data);
        }

        public void StopListening(object data)
        {
            channel.StopListening(data);
        }
    }
}
