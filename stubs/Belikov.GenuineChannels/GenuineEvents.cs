// Part of the GenuineChannels stand-in (see GenuineTcpChannel.cs): the process-wide channel events.
using System;
using Belikov.GenuineChannels.TransportContext;

namespace Belikov.GenuineChannels
{
    public enum GenuineEventType
    {
        GeneralConnectionClosed
    }

    public class GenuineEventArgs : EventArgs
    {
        public GenuineEventArgs(GenuineEventType eventType, HostInformation hostInformation)
        {
            EventType = eventType;
            HostInformation = hostInformation;
        }

        public GenuineEventType EventType { get; }

        /// <summary>The remote host concerned; may be null.</summary>
        public HostInformation HostInformation { get; }
    }

    public delegate void GenuineChannelsGlobalEventHandler(object sender, GenuineEventArgs e);

    public static class GenuineGlobalEventProvider
    {
        public static event GenuineChannelsGlobalEventHandler GenuineChannelsGlobalEvent;

        internal static void Fire(GenuineEventArgs e)
        {
            GenuineChannelsGlobalEvent?.Invoke(null, e);
        }
    }

    /// <summary>A remote call that the channel could not carry out.</summary>
    [Serializable]
    public class OperationException : Exception
    {
        public OperationException(string message) : base(message)
        {
        }

        protected OperationException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
    }
}
