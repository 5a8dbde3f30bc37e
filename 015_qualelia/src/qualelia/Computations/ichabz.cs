/*
 * Long extensions: truncating divide by ten (25 gives 2), multiply by ten, format as string.
 */
namespace qualelia.Computations
{
	using System;

	public static class ichabz
	{
		public static long ichaa(this long value)
			=> value / 10L;

		public static string ichac(this long value)
			=> Convert.ToString(value);

		public static long ichab(this long value)
			=> value * 10L;
	}
}
