/*
 * Exception type with a default constructor and the protected serialization constructor that a
 * [Serializable] exception needs to be rebuilt.
 */
using System;
using System.Runtime.Serialization;

namespace d
{

    [Serializable]
    internal class OpenMPWithMultipleAppdomainsException : Exception
    {
        protected OpenMPWithMultipleAppdomainsException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public OpenMPWithMultipleAppdomainsException()
        {
        }
    }
}
