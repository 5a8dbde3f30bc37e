/*
 * Defines a serializable exception that carries only a message; the protected constructor lets
 * binary serialization rebuild it from stored data.
 */
using System;
using System.Management;
using System.Net.Sockets;
using System.Runtime.Serialization;
using qualelia.Utility;

namespace qualelia
{
    #region Exceptions
    [Serializable]
    public class QualeliaLoginException : Exception
    {
        public QualeliaLoginException(string msg)
            : base(msg)
        { }

        protected QualeliaLoginException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }
    }
    #endregion // Exceptions
}
