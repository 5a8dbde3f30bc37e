/*
 * AbstractResolver binding StreamNode to double results; its parameterless constructor does
 * nothing extra.
 */
namespace qualelia.Computations
{
	public sealed class StreamNodeDescriptor : AbstractResolver<StreamNode, double>
	{
		public StreamNodeDescriptor() { }
	}
}
