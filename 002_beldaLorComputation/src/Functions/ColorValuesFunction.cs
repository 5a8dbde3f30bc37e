/*
 * Declares a function that yields arrays of ColorValue. Its iterator builds on
 * VectorFunctionIterator and overrides SelectScalar to run the base Invoke over a clone of the
 * given index iterator.
 */
using qualelia.Computations;
using beldaLor.Computation.Attributes;
using beldaLor.Computation.DataDescriptors;
using beldaLor.Computation.Structures;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.ExceptionServices;
using System.Runtime.Serialization;

namespace beldaLor.Computation.Functions
{
    [DataContract(Name = "ColorValuesFunction")]
    public sealed class ColorValuesFunction : Function<ColorValue[]>
    {
        public override IDataIterator<ColorValue[]> CreateIterator(IDataRange xRange)
        {
            return new ColorValuesFunctionIterator(this, xRange);
        }
    }

    public sealed class ColorValuesFunctionIterator : VectorFunctionIterator<ColorValuesFunction, ColorValue[]>
    {
        [return: MaybeNull]
        protected override ColorValue? SelectScalar(IDataRange xRange, IDataIterator<ColorValue?>? index)
        {
            // Works on a clone, so the iterator passed in is never handed to Invoke or disposed
            // here. If index is null, or the clone is not an IDataIterator<ColorValue?>, iterator
            // stays null and Invoke is skipped.
            var iterator = index?.Clone()
                as IDataIterator<ColorValue?>;
            if (iterator is not null)
                base.Invoke(xRange, iterator,
                            cv => cv.Value);

            // Disposes the clone, since this method created it; the ?. operator skips disposal
            // when no clone was made.
            iterator?.Dispose();
            return null;
        }
    }

    public sealed class ColorValuesFunctionOptimizer : FunctionOptimizer<ColorValuesFunction, ColorValue[]>
    { }
}
