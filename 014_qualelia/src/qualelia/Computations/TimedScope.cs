using System;

namespace qualelia.Computations
{
    /// <summary>
    /// Scope exception with two time spans; the constructor stores its span arguments for the
    /// Scope and Duration properties.
    /// </summary>
    public sealed class TimedScope : ScopedNode
    {
        readonly TimeSpan scope;
        readonly TimeSpan duration;

        /// <summary>
        /// Only node and message reach the base; first and second are assigned to scope and duration.
        /// </summary>
        public TimedScope(IScopedNode node, TimeSpan first, TimeSpan second, string message) : base(node, message)
        {
            scope = first;
            duration = second;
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
