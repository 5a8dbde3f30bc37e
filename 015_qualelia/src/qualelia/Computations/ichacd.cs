/*
 * Sealed ichaby that declares equality with ichaby and ichacd, holding one inner ichaby and an
 * array of ichaby items.
 */
namespace qualelia.Computations
{
	using System;
	using global::Google.Protobuf.Collections;
	using selnoNix.V1;

	public sealed class ichacd : IEquatable<ichaby>, IEquatable<ichacd>, ichaby
	{
		private readonly ichaby inner;
		private readonly ichaby[] items;

		private ichaby[] Items
			{ get { return this.items; } }

		private ichaby Inner
			{ get { return this.inner; } }
	}
}
