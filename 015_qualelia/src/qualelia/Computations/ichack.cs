/*
 * HdApiFilterElement wrapping one readonly DateTime value that its private Time property returns.
 */
namespace qualelia.Computations
{
	using System;
	using global::Google.Protobuf.Collections;

	public sealed class ichack : HdApiFilterElement
	{
		private readonly DateTime time;

		private DateTime Time
			{ get { return this.time; } }
	}
}
