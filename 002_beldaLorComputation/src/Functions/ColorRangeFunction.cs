/*
 * Builds a ColorRange value for each sample from three arguments: a colour string and two doubles.
 * ColorRangeFunction creates a ColorRangeFunctionIterator per range, and the optimizer subclass
 * adds nothing.
 */
using qualelia.Computations;
using beldaLor.Computation.Attributes;
using beldaLor.Computation.DataDescriptors;
using beldaLor.Computation.Structures;
using System.Runtime.ExceptionServices;
using System.Runtime.Serialization;

namespace beldaLor.Computation.Functions
{
    [DataContract(Name = "ColorRangeFunction")]
    public sealed class ColorRangeFunction : Function<ColorRange>
    {
        public override IDataIterator<ColorRange> CreateIterator(IDataRange xRange)
        {
            return new ColorRangeFunctionIterator(this, xRange);
        }
    }

    public sealed class ColorRangeFunctionOptimizer : FunctionOptimizer<ColorRangeFunction, ColorRange>
    { }

    /// <summary>
    /// Arguments: the colour, the high and the low bound of the range it stands for.
    /// </summary>
    public sealed class ColorRangeFunctionIterator
        : FunctionIterator<ColorRangeFunction, ColorRange>
    {
        public ColorRangeFunctionIterator(ColorRangeFunction function, IDataRange xRange)
            : base(function, xRange)
        { }

        /// <summary>
        /// Arguments go to the ColorRange constructor in position order, string 0 first and then
        /// doubles 1 and 2. The function's argument list must keep that order for the bounds to
        /// land in the right parameters.
        /// </summary>
        protected override ColorRange Compute() =>
            new(Argument<string>(0), Argument<double>(1), Argument<double>(2));
    }
}
