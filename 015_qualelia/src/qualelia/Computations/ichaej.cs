/*
 * HdApiValueFilterElement subtype that stores a double range with lower and upper bounds and an
 * inclusion flag for each end. It also wraps an inner ichabv alongside the bounds.
 */
namespace qualelia.Computations
{
    public sealed class ichaej : HdApiValueFilterElement
    {
        private readonly double lower;
        private readonly double upper;
        private readonly bool includeLower;
        private readonly bool includeUpper;
        private readonly ichabv inner;

        private bool IncludeLower => includeLower;
        private double Upper => upper;
        private ichabv Inner => inner;
        private double Lower => lower;
        private bool IncludeUpper => includeUpper;
    }
}
