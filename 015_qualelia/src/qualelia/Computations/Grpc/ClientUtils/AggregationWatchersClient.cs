using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using Grpc.Core;
using qualelia.Computations.Grpc.Utils;
using selnoNix.V1;

namespace qualelia.Computations.Grpc.ClientUtils
{
	/// <summary>
	/// Helps watching for aggregated channel data. All data you get is timestamped with user defined unique <see cref="string">key</see>.
	/// </summary>
	public sealed partial class AggregationWatchersClient : IDisposable
	{
		/// <summary>
		/// Watchers registered under the user-defined key that also timestamps the data they
		/// deliver.
		/// </summary>
		private ConcurrentDictionary<string, AggregationWatcher> Watchers => _watchers;

		/// <summary>
		/// Listeners per key; one key may hold several listeners.
		/// </summary>
		private ConcurrentDictionary<string, IList<AggregationListener>> Listeners => _listeners;

		/// <summary>
		/// Open streams per key, kept apart from the watchers that own them.
		/// </summary>
		private ConcurrentDictionary<string, WatcherStream> Streams => _streams;
	}
}
