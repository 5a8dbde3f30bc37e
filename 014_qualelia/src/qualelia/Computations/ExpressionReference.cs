/*
 * Exception carrying an INamedMembers target, a name and an integer index; the caller's message
 * goes unchanged to the base exception.
 */
using System;

namespace qualelia.Computations
{
    public class ExpressionReference : ComputeException
    {
        readonly INamedMembers target;
        readonly string name;
        readonly int index;

        public int Index
        {
            get
            {
                return index;
            }
        }

        public string Name
        {
            get
            {
                return name;
            }
        }

        public INamedMembers Target
        {
            get
            {
                return target;
            }
        }

        /// <summary>
        /// Stores all three values as given without checks, so a null target or name and any index,
        /// negative ones included, are kept and returned by the properties.
        /// </summary>
        public ExpressionReference(INamedMembers target, string name, int index, string message) : base(message)
        {
            this.target = target;
            this.name = name;
            this.index = index;
        }
    }
}
