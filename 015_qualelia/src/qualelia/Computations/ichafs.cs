/*
 * HdApiValueFilterElement subtype that stores a long range with nullable bounds, so either end may
 * be null. It also keeps an inclusion flag for each end and wraps an inner ichabv.
 */
namespace qualelia.Computations
{
    public sealed class ichafs : HdApiValueFilterElement
    {
        private readonly long? lower;
        private readonly long? upper;
        private readonly bool includeLower;
        private readonly bool includeUpper;
        private readonly ichabv inner;

        private bool IncludeUpper => includeUpper;
        private bool IncludeLower => includeLower;
        private ichabv Inner => inner;
        private long? Upper => upper;
        private long? Lower => lower;
    }
}
