/*
 * AbstractResolver binding InvertNode to bool results; its parameterless constructor adds no work.
 */
namespace qualelia.Computations
{
	public sealed class InvertNodeDescriptor : AbstractResolver<InvertNode, bool>
	{
		public InvertNodeDescriptor() { }
	}
}
