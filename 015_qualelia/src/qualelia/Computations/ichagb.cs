/*
 * Partial ichabv subtype that stores an int range with lower and upper bounds and an inclusion
 * flag for each end. It also wraps an inner ichabv.
 */
namespace qualelia.Computations
{
    public sealed partial class ichagb : ichabv
    {
        private readonly int lower;
        private readonly int upper;
        private readonly bool includeLower;
        private readonly bool includeUpper;
        private readonly ichabv inner;

        /// <summary>
        /// Shorthand constructor: for example, ichagb(0, 5) runs this(0, 5, true, false), so
        /// callers pass only the two bounds.
        /// </summary>
        public ichagb(int lower, int upper) : this(lower, upper, true, false) { }

        private bool IncludeLower => includeLower;
        private bool IncludeUpper => includeUpper;
        private int Upper => upper;
        private ichabv Inner => inner;
        private int Lower => lower;
    }
}
