/*
 * HdApiFilterElement with a single readonly DateTime, exposed by a private Time getter.
 */
namespace qualelia.Computations
{
	using System;
	using global::selnoNix.V1;

	public sealed class ichacg : HdApiFilterElement
	{
		private readonly DateTime time;

		private DateTime Time
			{ get { return this.time; } }
	}
}
