/*
 * Exception carrying a sequence of IExpression sources with a caller-supplied message.
 */
using qualelia.Computations;
using System.Collections.Generic;

namespace qualelia.Computations
{
    public sealed class SourceSet : ComputeException
    {
        readonly IEnumerable<IExpression> sources;

        public IEnumerable<IExpression> Sources
        {
            get
            {
                return sources;
            }
        }

        /// <summary>
        /// The sequence is stored by reference and not enumerated here, so a lazy query runs only
        /// when Sources is enumerated.
        /// </summary>
        public SourceSet(IEnumerable<IExpression> sources, string message) : base(message)
        {
            this.sources = sources;
        }
    }
}
