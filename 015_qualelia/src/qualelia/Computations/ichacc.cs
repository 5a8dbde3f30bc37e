/*
 * Declares an empty static class ichacc with no members.
 */
namespace qualelia.Computations
{
	using global::selnoNix.V1;

	public static class ichacc
	{
	}
}
