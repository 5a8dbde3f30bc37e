/*
 * Holds a product's name and whether it is maintained, both read-only.
 */
namespace beldaLor.Application.Licensing
{
    public class ProductBase
    {
        private readonly string _name;

        public bool IsMaintained { get; }

        public string Name
        {
            get { return _name; }
        }
    }
}
