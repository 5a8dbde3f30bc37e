/*
 * HdApiValueFilterElement subtype that holds one nullable long, so its value may be null.
 */
namespace qualelia.Computations
{
    public sealed class ichafu : HdApiValueFilterElement
    {
        private readonly long? value;

        private long? Value => value;
    }
}
