using System;

namespace qualelia.Computations
{
    /// <summary>
    /// Scope exception with two time spans; the constructor does not store its span arguments, so
    /// both properties stay default.
    /// </summary>
    public sealed class TimedScope : ScopedNode
    {
        readonly TimeSpan scope;
        readonly TimeSpan duration;

        /// <summary>
        /// Only node and message reach the base; first and second are not assigned to fields.
        /// </summary>
        public TimedScope(IScopedNode node, TimeSpan first, TimeSpan second, string message) : base(node, message)
        {
        }

        public TimeSpan Duration
        {
            get
            {
                return duration;
            }
        }

        public TimeSpan Scope
        {
            get
            {
                return scope;
            }
        }
    }
}
