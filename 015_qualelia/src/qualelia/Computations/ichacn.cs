/*
 * HdApiFilterElement subtype that holds one read-only double behind a private getter.
 */
namespace qualelia.Computations
{
    public sealed class ichacn : HdApiFilterElement
    {
        private readonly double value;

        private double Value => value;
    }
}
