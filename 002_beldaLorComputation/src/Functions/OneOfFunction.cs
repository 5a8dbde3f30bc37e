/*
 * Generic variadic function that, at each sample, picks the first of its arguments holding a
 * non-null value. OneOfFunction is marked [Variadic] and creates a OneOfFunctionIterator per
 * range.
 */
using qualelia.Computations;
using beldaLor.Computation.Attributes;
using beldaLor.Computation.DataDescriptors;
using System.Runtime.ExceptionServices;
using System.Runtime.Serialization;

namespace beldaLor.Computation.Functions
{
    [Variadic]
    [DataContract(Name = "OneOfFunction")]
    public sealed class OneOfFunction<TData> : ArrayFunction<TData>
    {
        public override ISampleIterator<TData> CreateIterator(IDataRange xRange)
        {
            return new OneOfFunctionIterator<TData>(this, xRange);
        }
    }

    /// <summary>
    /// Yields, per sample, the value of the first argument that is not missing there.
    /// </summary>
    public sealed class OneOfFunctionIterator<TData>
        : VariadicFunctionIterator<OneOfFunction<TData>, TData>
    {
        public OneOfFunctionIterator(OneOfFunction<TData> function, IDataRange xRange)
            : base(function, xRange)
        { }

        /// <summary>
        /// Arguments are scanned in order, so (null, 5, 7) gives 5. When all are null,
        /// FirstOrDefault returns default(TData); the ! only silences the nullable warning.
        /// </summary>
        protected override TData Compute() =>
            ArgumentsFrom<TData>(0).FirstOrDefault(value => value is not null)!;
    }
}
