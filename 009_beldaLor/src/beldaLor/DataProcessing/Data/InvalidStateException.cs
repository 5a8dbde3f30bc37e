/*
 * Serializable exception for an invalid state, with an empty constructor and a message
 * constructor.
 */
using System;

namespace beldaLor.DataProcessing.Data
{
    [Serializable]
    public class InvalidStateException : Exception
    {
        public InvalidStateException() { }
        public InvalidStateException(string msg) : base(msg) { }
    }
}
