/*
 * Declares a string-valued ArrayFunction, serialized under the contract name
 * DisplayOnlyFileNamesFunction, whose samples come from a DisplayOnlyFileNamesFunctionIterator.
 */
using qualelia.Computations;
using beldaLor.Computation.Attributes;
using beldaLor.Computation.DataDescriptors;
using System.Runtime.ExceptionServices;
using System.Runtime.Serialization;

namespace beldaLor.Computation.Functions
{
    [DataContract(Name = "DisplayOnlyFileNamesFunction")]
    public sealed class DisplayOnlyFileNamesFunction : ArrayFunction<string?>
    {
        /// <summary>
        /// A new iterator is made for every requested range.
        /// </summary>
        public override ISampleIterator<string?> CreateIterator(IDataRange xRange)
        {
            return new DisplayOnlyFileNamesFunctionIterator(
                this, xRange);
        }
    }
}
