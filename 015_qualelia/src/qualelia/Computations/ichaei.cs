/*
 * HdApiValueFilterElement subtype that holds one nullable bool, so its value may be true, false or
 * null.
 */
namespace qualelia.Computations
{
    public sealed class ichaei : HdApiValueFilterElement
    {
        private readonly bool? value;

        private bool? Value => value;
    }
}
