/*
 * Generic pass-through function whose iterator yields the value of its single argument channel at
 * each sample, unchanged and with the same type.
 */
using qualelia.Computations;
using beldaLor.Computation.Attributes;
using beldaLor.Computation.DataDescriptors;
using System.Runtime.ExceptionServices;
using System.Runtime.Serialization;

namespace beldaLor.Computation.Functions
{
    [DataContract(Name = "IdentFunction")]
    public sealed class IdentFunction<TData> : Function<TData>
    {
        public override IDataIterator<TData> CreateIterator(IDataRange xRange)
        {
            return new IdentFunctionIterator<TData>(
                this, xRange);
        }
    }

    /// <summary>
    /// Argument: the channel whose values are yielded unchanged.
    /// </summary>
    public sealed class IdentFunctionIterator<TData>
        : FunctionIterator<IdentFunction<TData>, TData>
    {
        /// <summary>
        /// Hands the function and the range to FunctionIterator, which provides the inherited
        /// Argument accessor used below.
        /// </summary>
        public IdentFunctionIterator(IdentFunction<TData> function, IDataRange xRange)
            : base(function, xRange)
        { }

        /// <summary>
        /// Returns argument 0 read as TData; nothing else is read.
        /// </summary>
        protected override TData Compute() => Argument<TData>(0);
    }
}
