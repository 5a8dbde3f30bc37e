/*
 * Filter element that carries one read-only string value, assigned only during construction.
 */
namespace qualelia.Computations
{
    public sealed class StringFilter1 : HdApiFilterElement
    {
        private string Value { get; }
    }
}
