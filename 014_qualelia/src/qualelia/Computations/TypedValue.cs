/*
 * Exception pairing a name with a System.Type and a message; both values are stored as given and
 * read back through Name and ValueType.
 */
using System;

namespace qualelia.Computations
{
    public sealed class TypedValue : ComputeException
    {
        readonly string name;
        readonly Type valueType;

        public string Name
        {
            get
            {
                return name;
            }
        }

        public Type ValueType
        {
            get
            {
                return valueType;
            }
        }

        public TypedValue(string name, Type valueType, string message) : base(message)
        {
            this.name = name;
            this.valueType = valueType;
        }
    }
}
