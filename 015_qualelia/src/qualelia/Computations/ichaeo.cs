/*
 * HdApiValueFilterElement subtype that holds a read-only array of doubles behind a private getter.
 */
namespace qualelia.Computations
{
    public sealed class ichaeo : HdApiValueFilterElement
    {
        private readonly double[] values;

        private double[] Values => values;
    }
}
