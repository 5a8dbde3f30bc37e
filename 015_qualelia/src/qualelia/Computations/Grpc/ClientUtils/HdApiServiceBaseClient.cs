using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;
using Google.Protobuf.WellKnownTypes;
using Grpc.Core;
using qualelia.Computations.Grpc.Utils;
using qualelia.Computations.Structures;
using selnoNix.V1;
using NuGet.Versioning;

namespace qualelia.Computations.Grpc.ClientUtils
{
	public partial class HdApiServiceBaseClient : IHdApiServiceClient
	{
		/// <summary>
		/// Read-only, so the version and capability flags stay as fixed at construction for the
		/// life of the client.
		/// </summary>
		private readonly SemanticVersion _serverVersion;
		private readonly HdServerInfo _serverInfo;
		private readonly bool _supportsStatusData;
		private readonly bool _supportsStatistics;
		private readonly bool _supportsTextData;
		private readonly bool _supportsAggregatedData;
		private readonly bool _supportsEventData;
		/// <summary>
		/// Each flag states whether the connected server offers that kind of data; callers check it
		/// before making the matching requests.
		/// </summary>
		private readonly bool _supportsHdStoreTypes;

		/// <summary>
		/// Gets the connection state.
		/// </summary>
		public ConnectionState ConnectionState => _connectionState;

		/// <summary>
		/// Gets the server version.
		/// </summary>
		public SemanticVersion ServerVersion => _serverVersion;

		/// <summary>
		/// Gets the server information.
		/// </summary>
		public HdServerInfo ServerInfo => _serverInfo;

		/// <summary>
		/// Gets the generated HD API service client.
		/// </summary>
		public HdApiService.HdApiServiceClient Client { get; }

		/// <summary>
		/// Gets the call invoker.
		/// </summary>
		public CallInvoker CallInvoker { get; }

		/// <summary>
		/// Returns the stored flag without asking the server again.
		/// </summary>
		public bool SupportsStatusData => _supportsStatusData;

		public bool SupportsStatistics => _supportsStatistics;

		public bool SupportsTextData => _supportsTextData;

		public bool SupportsAggregatedData => _supportsAggregatedData;

		public bool SupportsEventData => _supportsEventData;

		public bool SupportsHdStoreTypes => _supportsHdStoreTypes;
	}
}
