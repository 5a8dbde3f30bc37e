using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Net.Http;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Threading.Tasks;
using Grpc.Net.Client;

namespace qualelia.Computations.Grpc.Utils
{
	/// <summary>
	/// The other half of the factory: it makes the channel on first use, with the target's address
	/// and certificates and the options' limits, and keeps it until disposed.
	/// </summary>
	public sealed partial class GrpcChannelFactory
	{
		private readonly GrpcChannelOptions _options;
		private readonly object _syncRoot = new object();

		public GrpcChannelFactory(GrpcChannelTarget target, GrpcChannelOptions options)
		{
			_target = target ?? throw new ArgumentNullException(nameof(target));
			_options = options ?? new GrpcChannelOptions();
		}

		private GrpcChannel GetChannel()
		{
			lock (_syncRoot)
			{
				return CurrentChannel ??= GrpcChannel.ForAddress(_target.Address, _options.ToChannelOptions(_target));
			}
		}

		public void Dispose()
		{
			lock (_syncRoot)
			{
				CurrentChannel?.Dispose();
				CurrentChannel = null;
			}
		}
	}

	public sealed partial class GrpcChannelTarget
	{
		/// <summary>
		/// The server address as a URI: a bare host:port gets https when certificates are given,
		/// else http.
		/// </summary>
		public string Address => ServerAddress.Contains("://")
			? ServerAddress
			: (UsesTls ? "https://" : "http://") + ServerAddress;

		private bool UsesTls => !string.IsNullOrEmpty(RootCertificates) || !string.IsNullOrEmpty(CertificateChain);

		/// <summary>
		/// Trusts only the given root certificates, where there are any, and shows the certificate
		/// chain with its private key to the server.
		/// </summary>
		internal void ApplyTo(SslClientAuthenticationOptions ssl)
		{
			if (!string.IsNullOrEmpty(RootCertificates))
			{
				var roots = new X509Certificate2Collection();
				roots.ImportFromPem(RootCertificates);
				ssl.RemoteCertificateValidationCallback = (sender, certificate, chain, errors) =>
				{
					if (certificate == null || (errors & ~SslPolicyErrors.RemoteCertificateChainErrors) != SslPolicyErrors.None)
						return false;
					using var custom = new X509Chain();
					custom.ChainPolicy.TrustMode = X509ChainTrustMode.CustomRootTrust;
					custom.ChainPolicy.RevocationMode = X509RevocationMode.NoCheck;
					custom.ChainPolicy.CustomTrustStore.AddRange(roots);
					return custom.Build(new X509Certificate2(certificate));
				};
			}
			if (!string.IsNullOrEmpty(CertificateChain))
			{
				ssl.ClientCertificates = new X509CertificateCollection
				{
					X509Certificate2.CreateFromPem(CertificateChain, PrivateKey)
				};
			}
		}

		public bool Equals(GrpcChannelTarget other)
		{
			return other != null
				&& _serverAddress == other._serverAddress
				&& _rootCertificates == other._rootCertificates
				&& _certificateChain == other._certificateChain
				&& _privateKey == other._privateKey;
		}

		public override bool Equals(object obj) => Equals(obj as GrpcChannelTarget);

		public override int GetHashCode() => HashCode.Combine(_serverAddress, _rootCertificates, _certificateChain, _privateKey);
	}

	public sealed partial class GrpcChannelOptions
	{
		/// <summary>
		/// Maps the options onto a channel of Grpc.Net.Client. A message length of 0 keeps the
		/// client's default and a negative one lifts the limit. The HTTP/2 ping counters have no
		/// counterpart in its handler and are not applied.
		/// </summary>
		internal global::Grpc.Net.Client.GrpcChannelOptions ToChannelOptions(GrpcChannelTarget target)
		{
			var handler = new SocketsHttpHandler { EnableMultipleHttp2Connections = true };
			if (KeepaliveTimeMs > 0)
				handler.KeepAlivePingDelay = TimeSpan.FromMilliseconds(KeepaliveTimeMs);
			if (KeepaliveTimeoutMs > 0)
				handler.KeepAlivePingTimeout = TimeSpan.FromMilliseconds(KeepaliveTimeoutMs);
			handler.KeepAlivePingPolicy = KeepalivePermitWithoutCalls
				? HttpKeepAlivePingPolicy.Always
				: HttpKeepAlivePingPolicy.WithActiveRequests;
			target.ApplyTo(handler.SslOptions);

			var options = new global::Grpc.Net.Client.GrpcChannelOptions
			{
				HttpHandler = string.IsNullOrEmpty(PrimaryUserAgent) ? handler : new UserAgentHandler(PrimaryUserAgent, handler),
				DisposeHttpClient = true
			};
			if (MaxReceiveMessageLength != 0)
				options.MaxReceiveMessageSize = MaxReceiveMessageLength > 0 ? MaxReceiveMessageLength : null;
			if (MaxSendMessageLength != 0)
				options.MaxSendMessageSize = MaxSendMessageLength > 0 ? MaxSendMessageLength : null;
			return options;
		}

		public bool Equals(GrpcChannelOptions other)
		{
			return other != null
				&& _primaryUserAgent == other._primaryUserAgent
				&& _maxReceiveMessageLength == other._maxReceiveMessageLength
				&& _maxSendMessageLength == other._maxSendMessageLength
				&& _keepaliveTimeMs == other._keepaliveTimeMs
				&& _keepaliveTimeoutMs == other._keepaliveTimeoutMs
				&& _keepalivePermitWithoutCalls == other._keepalivePermitWithoutCalls
				&& _http2MaxPingsWithoutData == other._http2MaxPingsWithoutData
				&& _http2MinTimeBetweenPingsMs == other._http2MinTimeBetweenPingsMs;
		}

		public override bool Equals(object obj) => Equals(obj as GrpcChannelOptions);

		public override int GetHashCode() => HashCode.Combine(_primaryUserAgent, _maxReceiveMessageLength, _maxSendMessageLength,
			_keepaliveTimeMs, _keepaliveTimeoutMs, _keepalivePermitWithoutCalls, _http2MaxPingsWithoutData, _http2MinTimeBetweenPingsMs);

		/// <summary>
		/// Puts the primary user agent in front of the one the gRPC client sends.
		/// </summary>
		private sealed class UserAgentHandler : DelegatingHandler
		{
			private readonly string _primary;

			public UserAgentHandler(string primary, HttpMessageHandler inner) : base(inner)
			{
				_primary = primary;
			}

			protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
			{
				string rest = request.Headers.TryGetValues("User-Agent", out var values) ? string.Join(" ", values) : null;
				request.Headers.Remove("User-Agent");
				request.Headers.TryAddWithoutValidation("User-Agent", rest == null ? _primary : _primary + " " + rest);
				return base.SendAsync(request, cancellationToken);
			}
		}
	}

	public sealed partial class GrpcChannelFactoryCollection
	{
		private readonly GrpcChannelOptions _options;

		public GrpcChannelFactoryCollection(GrpcChannelOptions options)
		{
			_options = options;
			_factories = new ConcurrentDictionary<GrpcChannelTarget, GrpcChannelFactory>();
		}

		/// <summary>
		/// Gets the factory of the target, making it on first use.
		/// </summary>
		public GrpcChannelFactory GetFactory(GrpcChannelTarget target)
		{
			return Factories.GetOrAdd(target, key => new GrpcChannelFactory(key, _options));
		}

		public void Dispose()
		{
			foreach (GrpcChannelFactory factory in Factories.Values)
				factory.Dispose();
			Factories.Clear();
		}
	}
}
