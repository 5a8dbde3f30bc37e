/*
 * Exception base for scoped-node errors: stores the IScopedNode and forwards the message;
 * NamedScope and TimedScope extend it.
 */
namespace qualelia.Computations
{
    public class ScopedNode : ComputeException
    {
        readonly IScopedNode scope;

        public IScopedNode Scope
        {
            get
            {
                return scope;
            }
        }

        public ScopedNode(IScopedNode scope, string message) : base(message)
        {
            this.scope = scope;
        }
    }
}
