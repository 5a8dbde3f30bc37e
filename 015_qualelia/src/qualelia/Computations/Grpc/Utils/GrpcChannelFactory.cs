/*
 * Describes gRPC channels and groups the factories that build them. A GrpcChannelTarget holds a
 * server address plus certificate and key text, and GrpcChannelOptions holds message-size and
 * keepalive settings. A GrpcChannelFactory keeps one target and a current channel.
 * GrpcChannelFactoryCollection indexes factories by target in a concurrent dictionary, so target
 * equality decides which factory a lookup reaches.
 */
using System;
using System.Collections.Concurrent;
using System.Net.Cache;
using Grpc.Net.Client;

namespace qualelia.Computations.Grpc.Utils
{
	/// <summary>
	/// Represents a factory making <see cref="GrpcChannel">gRPC channel</see>.
	/// </summary>
	public sealed partial class GrpcChannelFactory : IDisposable
	{
		/// <summary>
		/// Read-only, so a factory stays bound to the one target it was given at construction for
		/// its whole lifetime.
		/// </summary>
		private readonly GrpcChannelTarget _target;
		/// <summary>
		/// Not read-only, unlike the target: the channel held here can be replaced through
		/// CurrentChannel.
		/// </summary>
		private GrpcChannel _channel;

		/// <summary>
		/// Gets the <see cref="GrpcChannel"/>.
		/// </summary>
		public GrpcChannel Channel => GetChannel();

		/// <summary>
		/// Gets the <see cref="GrpcChannelTarget">target definition</see>.
		/// </summary>
		public GrpcChannelTarget Target => _target;

		/// <summary>
		/// Private accessor that reads and writes _channel directly and adds no locking of its own.
		/// </summary>
		private GrpcChannel CurrentChannel
		{
			get => _channel;
			set => _channel = value;
		}
	}

	public sealed partial class GrpcChannelTarget : IEquatable<GrpcChannelTarget>
	{
		/// <summary>
		/// All four fields are plain mutable strings, and each property below gets or sets one of
		/// them without any check.
		/// </summary>
		private string _serverAddress;
		private string _rootCertificates;
		private string _certificateChain;
		private string _privateKey;

		/// <summary>
		/// Gets or sets server address.
		/// </summary>
		public string ServerAddress { 
			get => _serverAddress; set => _serverAddress = value; 
		}

		public string RootCertificates
		{
			get => _rootCertificates; set => _rootCertificates = value;
		}

		public string CertificateChain
		{
			get => _certificateChain; set => _certificateChain = value;
		}

		public string PrivateKey
		{
			get => _privateKey; set => _privateKey = value;
		}
	}

	public sealed partial class GrpcChannelOptions : IEquatable<GrpcChannelOptions>
	{
		/// <summary>
		/// The setters store any value unchecked, including zero or negative numbers; names ending
		/// in Ms are millisecond values.
		/// </summary>
		private string _primaryUserAgent;
		private int _maxReceiveMessageLength;
		private int _maxSendMessageLength;
		private int _keepaliveTimeMs;
		private int _keepaliveTimeoutMs;
		private bool _keepalivePermitWithoutCalls;
		private int _http2MaxPingsWithoutData;
		private int _http2MinTimeBetweenPingsMs;

		public string PrimaryUserAgent
		{
			get => _primaryUserAgent; set => _primaryUserAgent = value;
		}

		public int MaxReceiveMessageLength
		{
			get => _maxReceiveMessageLength; set => _maxReceiveMessageLength = value;
		}

		public int MaxSendMessageLength
		{
			get => _maxSendMessageLength; set => _maxSendMessageLength = value;
		}

		public int KeepaliveTimeMs
		{
			get => _keepaliveTimeMs; set => _keepaliveTimeMs = value;
		}

		public int KeepaliveTimeoutMs
		{
			get => _keepaliveTimeoutMs; set => _keepaliveTimeoutMs = value;
		}

		public bool KeepalivePermitWithoutCalls
		{
			get => _keepalivePermitWithoutCalls; set => _keepalivePermitWithoutCalls = value;
		}

		public int Http2MaxPingsWithoutData
		{
			get => _http2MaxPingsWithoutData; set => _http2MaxPingsWithoutData = value;
		}

		public int Http2MinTimeBetweenPingsMs
		{
			get => _http2MinTimeBetweenPingsMs; set => _http2MinTimeBetweenPingsMs = value;
		}
	}

	public sealed partial class GrpcChannelFactoryCollection : IDisposable
	{
		/// <summary>
		/// Keyed by target, so two targets that compare equal through GrpcChannelTarget's equality
		/// share one factory entry.
		/// </summary>
		private readonly ConcurrentDictionary<GrpcChannelTarget, GrpcChannelFactory> _factories;

		private ConcurrentDictionary<GrpcChannelTarget, GrpcChannelFactory> Factories => _factories;
	}
}
