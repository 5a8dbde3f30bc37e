/*
 * Exception raised by an IScalar for an unsupported SeriesKind operation; the message names the
 * kind and the scalar's value type, and both inputs stay readable as Owner and Kind.
 */
using qualelia.Computations;

namespace qualelia.Computations
{
    public sealed class ErrorInfo : ComputeException
    {
        readonly IScalar owner;
        readonly SeriesKind kind;

        /// <summary>
        /// owner must not be null, because the base message calls owner.GetValueType() before the
        /// body runs; for a ValueOperations&lt;string&gt; owner the message ends with "for String".
        /// </summary>
        public ErrorInfo(IScalar owner, SeriesKind kind)
            : base($"{kind} is not supported for {owner.GetValueType().Name}")
        {
            this.owner = owner;
            this.kind = kind;
        }

        public IScalar Owner
        {
            get
            {
                return owner;
            }
        }

        public SeriesKind Kind
        {
            get
            {
                return kind;
            }
        }
    }
}
