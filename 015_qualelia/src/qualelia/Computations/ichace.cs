/*
 * HdApiFilterElement holding two DateTime bounds, a start and an end, plus two flags whose names
 * mark each bound as inclusive or not. All four values sit in readonly fields.
 */
namespace qualelia.Computations
{
	using System;
	using global::Google.Protobuf.Collections;
	using selnoNix.V1;

	public sealed class ichace : HdApiFilterElement
	{
		private readonly DateTime start;
		private readonly DateTime end;
		private readonly bool startInclusive;
		private readonly bool endInclusive;

		private bool IsEndInclusive
			{ get { return this.endInclusive; } }

		private DateTime End
			{ get { return this.end; } }

		private DateTime Start
			{ get { return this.start; } }

		private bool IsStartInclusive
			{ get { return this.startInclusive; } }
	}
}
