// Part of the GenuineChannels stand-in (see GenuineTcpChannel.cs): how the library's URLs map onto
// the framework's remoting URLs, for the channel and for each call that goes through it.
using System;
using System.Runtime.Remoting.Messaging;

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

    /// <summary>Hands each call on with its target named by the tcp:// URL, which is the one the
    /// server knows.</summary>
    public class GenuineMessageSink : IMessageSink
    {
        public GenuineMessageSink(IMessageSink nextSink)
        {
            NextSink = nextSink;
        }

        public IMessageSink NextSink { get; }

        public IMessage SyncProcessMessage(IMessage msg)
        {
            return NextSink.SyncProcessMessage(ToTcp(msg));
        }

        public IMessageCtrl AsyncProcessMessage(IMessage msg, IMessageSink replySink)
        {
            return NextSink.AsyncProcessMessage(ToTcp(msg), replySink);
        }

        private static IMessage ToTcp(IMessage msg)
        {
            IMethodMessage call = msg as IMethodMessage;
            if (call != null && call.Uri != GenuineUrl.ToTcp(call.Uri))
                msg.Properties["__Uri"] = GenuineUrl.ToTcp(call.Uri);
            return msg;
        }
    }
}
