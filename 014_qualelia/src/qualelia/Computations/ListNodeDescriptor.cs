/*
 * AbstractResolver binding ListNode to double results; its parameterless constructor does nothing
 * extra.
 */
namespace qualelia.Computations
{
	public sealed class ListNodeDescriptor : AbstractResolver<ListNode, double>
	{
		public ListNodeDescriptor() { }
	}
}
