/*
 * Partial ichabv subtype that stores a DateTime range with lower and upper bounds and an inclusion
 * flag for each end. It also wraps an inner ichabv.
 */
using System;

namespace qualelia.Computations
{
    public sealed partial class ichaes : ichabv
    {
        private readonly DateTime lower;
        private readonly DateTime upper;
        private readonly bool includeLower;
        private readonly bool includeUpper;
        private readonly ichabv inner;

        private DateTime Upper => upper;

        /// <summary>
        /// Shorthand constructor: ichaes(a, b) is the same call as this(a, b, true, false), so the
        /// last two arguments are fixed.
        /// </summary>
        public ichaes(DateTime lower, DateTime upper) : this(lower, upper, true, false) { }

        private bool IncludeLower => includeLower;
        private bool IncludeUpper => includeUpper;
        private DateTime Lower => lower;
        private ichabv Inner => inner;
    }
}
