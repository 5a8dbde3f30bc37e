/*
 * HdApiValueFilterElement subtype that holds one string in first and any further strings in rest.
 */
namespace qualelia.Computations
{
    public sealed class ichafk : HdApiValueFilterElement
    {
        private readonly string first;
        private readonly string[] rest;

        private string[] Rest => rest;
        private string First => first;
    }
}
