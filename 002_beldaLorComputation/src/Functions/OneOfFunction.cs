using qualelia.Computations;
using beldaLor.Computation.Attributes;
using beldaLor.Computation.DataDescriptors;
using System.Runtime.ExceptionServices;
using System.Runtime.Serialization;

namespace beldaLor.Computation.Functions
{
    /// <summary>
    /// Marked variadic, so it accepts any number of arguments of the same TData.
    /// </summary>
    [Variadic]
    [DataContract(Name = "OneOfFunction")]
    public sealed class OneOfFunction<TData> : ArrayFunction<TData>
    {
        /// <summary>
        /// Returns a new iterator per call, bound to this function and the x range.
        /// </summary>
        public override ISampleIterator<TData> CreateIterator(IDataRange xRange)
        {
            return new OneOfFunctionIterator<TData>(this, xRange);
        }
    }

    /// <summary>
    /// Empty body; argument handling comes entirely from the variadic base.
    /// </summary>
    public sealed class OneOfFunctionIterator<TData>
        : VariadicFunctionIterator<OneOfFunction<TData>, TData>
    {
    }
}
