/*
 * A ProductBase that also carries a Version, held in a readonly field.
 */
using System;
namespace beldaLor.Application.Licensing
{
    public class Product : ProductBase
    {
        private readonly Version _version;

        public Version Version
        {
            get { return _version; }
        }
    }
}
