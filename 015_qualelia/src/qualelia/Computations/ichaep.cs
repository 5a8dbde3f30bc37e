/*
 * HdApiValueFilterElement subtype that holds one read-only double behind a private getter.
 */
namespace qualelia.Computations
{
    public sealed class ichaep : HdApiValueFilterElement
    {
        private readonly double value;

        private double Value => value;
    }
}
