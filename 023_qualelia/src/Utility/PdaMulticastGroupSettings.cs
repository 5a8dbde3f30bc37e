using System;
using System.Text;
using System.Net;

using System.Net.Sockets;

namespace qualelia.Utility
{
    /// <summary>
    /// These are fixed discovery values, and server and clients must use identical ones. If the
    /// group address, port or Guid changes on one side only, the two sides no longer find each
    /// other.
    /// </summary>
    public sealed class PdaMulticastGroupSettings
    {
        /// <summary>
        /// Multicast group IP address to listen to for the server
        /// </summary>
        public static readonly IPAddress GroupAddress = IPAddress.Parse("226.254.92.220");

        /// <summary>
        /// Port number to use for the server
        /// </summary>
        public static readonly int ServerPort = 12800;

        /// <summary>
        /// Guid of the server
        /// </summary>
        public static readonly Guid ServerGuid = new Guid("6730B7EF-1760-4652-9460-B09B45024B53");
    }

    /// <summary>
    /// Basic multicast UDP client.
    /// Overrides the default behaviour to enable setting of a particular local network interface and/or time-to-live value.
    /// </summary>
    internal class MulticastUdpClient : UdpClient
    {
        /// <summary>
        /// UdpClient's default constructor creates an IPv4 socket, so addresses passed in here must
        /// be IPv4.
        /// </summary>
        public MulticastUdpClient()
        { }

        /// <summary>
        /// Sets the network interface (adapter) for outbound connections.
        /// http://msdn.microsoft.com/en-us/library/ms738566(VS.85).aspx
        /// </summary>
        public void SetMulticastInterface(IPAddress addr)
        {
            //IPAddress maps to 4 byte value, BitConverter.GetBytes(uint)
            //IPv6Address maps to 16 byte value, BitConverter.GetBytes(16byte)
            byte[] localAddress = addr.GetAddressBytes();
            // At IP level this option selects the adapter used for outgoing multicast only. The
            // four IPv4 address bytes identify the adapter.
            this.Client.SetSocketOption(SocketOptionLevel.IP, SocketOptionName.MulticastInterface, localAddress);
        }
    }
}
