/*
 * Builds a ColorValue for each sample from two string arguments, the value and its colour, through
 * ColorValueFunctionIterator. The optimizer subclass is empty.
 */
using qualelia.Computations;
using beldaLor.Computation.Attributes;
using beldaLor.Computation.DataDescriptors;
using beldaLor.Computation.Structures;
using System.Runtime.ExceptionServices;
using System.Runtime.Serialization;

namespace beldaLor.Computation.Functions
{
    [DataContract(Name = "ColorValueFunction")]
    public sealed class ColorValueFunction : Function<ColorValue>
    {
        public override IDataIterator<ColorValue> CreateIterator(IDataRange xRange)
        {
            return new ColorValueFunctionIterator(this, xRange);
        }
    }

    public sealed class ColorValueFunctionOptimizer : FunctionOptimizer<ColorValueFunction, ColorValue>
    { }

    /// <summary>
    /// Arguments: the value and the colour it is shown in.
    /// </summary>
    public sealed class ColorValueFunctionIterator
        : FunctionIterator<ColorValueFunction, ColorValue>
    {
        public ColorValueFunctionIterator(ColorValueFunction function, IDataRange xRange)
            : base(function, xRange)
        { }

        /// <summary>
        /// Argument 0 is passed first and argument 1 second, both read as string. The function's
        /// argument order must therefore match the parameter order of the ColorValue constructor.
        /// </summary>
        protected override ColorValue Compute() =>
            new(Argument<string>(0), Argument<string>(1));
    }
}
