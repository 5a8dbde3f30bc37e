/*
 * Private properties over ichabe's keyed state: per-ichabf enumerators of ichabg, the current
 * ichabg per key, an int counter per key, ichabx lists, and a lock object.
 */
namespace qualelia.Computations
{
	using System.Collections;
	using System.Collections.Concurrent;
	using System.Collections.Generic;
	using Grpc.Core;
	using global::Google.Protobuf;

	public sealed partial class ichabe
	{
		private readonly object syncRoot;

		private ConcurrentDictionary<ichabf, IEnumerator<ichabg>> Enumerators
			{ get { return this.kv; } }

		private ConcurrentDictionary<ichabf, ichabg> CurrentBlocks
			{ get { return this.kw; } }

		private object SyncRoot
			{ get { return this.syncRoot; } }

		private ConcurrentDictionary<ichabf, int> Counters
			{ get { return this.kx; } }

		/// <summary>
		/// Declared as plain IDictionary, so it lacks ConcurrentDictionary's atomic add-or-update
		/// calls.
		/// </summary>
		private IDictionary<ichabf, IList<ichabx>> Subscriptions
			{ get { return this.ku; } }
	}
}
