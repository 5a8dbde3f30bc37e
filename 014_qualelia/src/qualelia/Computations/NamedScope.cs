/*
 * ScopedNode exception subtype that passes its node and message straight to the base constructor.
 */
namespace qualelia.Computations
{
    public sealed class NamedScope : ScopedNode
    {
        public NamedScope(IScopedNode node, string message) : base(node, message)
        {
        }
    }
}
