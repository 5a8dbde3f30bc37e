/*
 * HdApiValueFilterElement subtype that stores an int range with nullable bounds, so either end may
 * be null. It also keeps an inclusion flag for each end and wraps an inner ichabv.
 */
namespace qualelia.Computations
{
    public sealed class ichafj : HdApiValueFilterElement
    {
        private readonly int? lower;
        private readonly int? upper;
        private readonly bool includeLower;
        private readonly bool includeUpper;
        private readonly ichabv inner;

        private ichabv Inner => inner;
        private bool IncludeLower => includeLower;
        private int? Upper => upper;
        private int? Lower => lower;
        private bool IncludeUpper => includeUpper;
    }
}
