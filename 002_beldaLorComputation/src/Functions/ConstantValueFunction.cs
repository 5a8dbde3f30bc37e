/*
 * Generic function whose iterator returns its first argument as the value of each sample.
 * ConstantValueFunction creates one ConstantValueFunctionIterator<TData> per requested range.
 */
using qualelia.Computations;
using beldaLor.Computation.Attributes;
using beldaLor.Computation.DataDescriptors;
using System.Runtime.ExceptionServices;
using System.Runtime.Serialization;

namespace beldaLor.Computation.Functions
{
    [DataContract(Name = "ConstantValueFunction")]
    public sealed class ConstantValueFunction<TData> : Function<TData>
    {
        public override IDataIterator<TData> CreateIterator(IDataRange xRange)
        {
            return new ConstantValueFunctionIterator<TData>(
                this, xRange);
        }
    }

    /// <summary>
    /// Argument: the constant; it is the single value of the range.
    /// </summary>
    public sealed class ConstantValueFunctionIterator<TData>
        : FunctionIterator<ConstantValueFunction<TData>, TData>
    {
        public ConstantValueFunctionIterator(ConstantValueFunction<TData> function, IDataRange xRange)
            : base(function, xRange)
        { }

        /// <summary>
        /// Only argument 0 is read, and any further arguments are not used. If argument 0 varies
        /// over x, the result varies with it.
        /// </summary>
        protected override TData Compute() => Argument<TData>(0);
    }
}
