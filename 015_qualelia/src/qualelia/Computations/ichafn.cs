/*
 * HdApiValueFilterElement subtype that holds one nullable int, so its value may be null.
 */
namespace qualelia.Computations
{
    public sealed class ichafn : HdApiValueFilterElement
    {
        private readonly int? value;

        private int? Value => value;
    }
}
