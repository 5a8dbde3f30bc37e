/*
 * Exception recording a Type with a message; it matches TypeHolderA in layout but is a distinct
 * type, so catching one does not catch the other.
 */
using System;

namespace qualelia.Computations
{
    public sealed class TypeHolderB : ComputeException
    {
        readonly Type type;

        public Type Type
        {
            get
            {
                return type;
            }
        }

        public TypeHolderB(Type type, string message) : base(message)
        {
            this.type = type;
        }
    }
}
