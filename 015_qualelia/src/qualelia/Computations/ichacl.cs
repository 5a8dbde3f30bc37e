/*
 * Sealed HdApiFilterElement subtype that stores a double range as lower and upper bounds, with a
 * separate inclusion flag for each end.
 */
namespace qualelia.Computations
{
    public sealed class ichacl : HdApiFilterElement
    {
        private readonly double lower;
        private readonly double upper;
        private readonly bool includeLower;
        private readonly bool includeUpper;

        private bool IncludeUpper => includeUpper;
        private double Lower => lower;
        private bool IncludeLower => includeLower;
        private double Upper => upper;
    }
}
