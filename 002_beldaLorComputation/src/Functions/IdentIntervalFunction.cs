/*
 * Pass-through function for DoubleInterval values. Its iterator yields the interval from its
 * single argument channel at each sample, without changing it, so interval data can enter wherever
 * a function is expected.
 */
using qualelia.Computations;
using qualelia.Computations.Structures;
using beldaLor.Computation.Attributes;
using beldaLor.Computation.DataDescriptors;
using System.Runtime.ExceptionServices;
using System.Runtime.Serialization;

namespace beldaLor.Computation.Functions
{
    [DataContract(Name = "IdentIntervalFunction")]
    public sealed class IdentIntervalFunction : Function<DoubleInterval>
    {
        public override IDataIterator<DoubleInterval> CreateIterator(IDataRange xRange)
        {
            return new IdentIntervalFunctionIterator(
                this, xRange);
        }
    }

    /// <summary>
    /// Argument: the interval channel whose values are yielded unchanged.
    /// </summary>
    public sealed class IdentIntervalFunctionIterator
        : FunctionIterator<IdentIntervalFunction, DoubleInterval>
    {
        /// <summary>
        /// Hands the function and the range to FunctionIterator, which provides the inherited
        /// Argument accessor.
        /// </summary>
        public IdentIntervalFunctionIterator(IdentIntervalFunction function, IDataRange xRange)
            : base(function, xRange)
        { }

        /// <summary>
        /// Returns argument 0 read as DoubleInterval; no other argument is read.
        /// </summary>
        protected override DoubleInterval Compute() => Argument<DoubleInterval>(0);
    }
}
