/*
 * Exception holding a TypeCache scope and a name, both exposed as read-only properties.
 */
namespace qualelia.Computations
{
    public sealed class ScopedName : ComputeException
    {
        readonly TypeCache scope;
        readonly string name;

        public string Name
        {
            get
            {
                return name;
            }
        }

        public TypeCache Scope
        {
            get
            {
                return scope;
            }
        }
    }
}
