using qualelia.Computations;
using beldaLor.Computation.Attributes;
using beldaLor.Computation.DataDescriptors;
using System.Runtime.ExceptionServices;
using System.Runtime.Serialization;

namespace beldaLor.Computation.FilterFunctions
{
    /// <summary>
    /// One contract name serves every TData, so stored definitions do not record the type argument.
    /// </summary>
    [DataContract(Name = "FilterFunction")]
    public sealed class FilterFunction<TData> : ArrayFunction<TData>
    {
        /// <summary>
        /// Returns a new iterator per call; nothing is shared between iterators.
        /// </summary>
        public override ISampleIterator<TData> CreateIterator(IDataRange xRange)
        {
            return new FilterFunctionIterator<TData>(
                this, xRange);
        }
    }

    /// <summary>
    /// Arguments: the function whose samples pass and the bool condition; only the samples where
    /// the condition holds are yielded.
    /// </summary>
    public sealed class FilterFunctionIterator<TData>
        : ArrayFunctionIterator<FilterFunction<TData>, TData>
    {
        public FilterFunctionIterator(FilterFunction<TData> function, IDataRange xRange)
            : base(function, xRange)
        { }

        protected override bool Accept() => Argument<bool?>(1) == true;

        protected override TData Compute() => Argument<TData>(0);
    }
}
