/*
 * Partial ichabv subtype that stores a long range with lower and upper bounds and an inclusion
 * flag for each end. It also wraps an inner ichabv.
 */
namespace qualelia.Computations
{
    public sealed partial class ichafa : ichabv
    {
        private readonly long lower;
        private readonly long upper;
        private readonly bool includeLower;
        private readonly bool includeUpper;
        private readonly ichabv inner;

        private ichabv Inner => inner;
        private bool IncludeLower => includeLower;
        private bool IncludeUpper => includeUpper;
        private long Lower => lower;
        private long Upper => upper;

        /// <summary>
        /// Shorthand constructor: for example, ichafa(1, 10) runs this(1, 10, true, false), so
        /// callers pass only the two bounds.
        /// </summary>
        public ichafa(long lower, long upper) : this(lower, upper, true, false) { }
    }
}
