/*
 * Declares a function that yields arrays of ColorRange. Its iterator builds on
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
    [DataContract(Name = "ColorRangesFunction")]
    public sealed class ColorRangesFunction : Function<ColorRange[]>
    {
        public override IDataIterator<ColorRange[]> CreateIterator(IDataRange xRange)
        {
            return new ColorRangesFunctionIterator(this, xRange);
        }
    }

    public sealed class ColorRangesFunctionIterator : VectorFunctionIterator<ColorRangesFunction, ColorRange[]>
    {
        [return: MaybeNull]
        protected override ColorRange? SelectScalar(IDataRange xRange, IDataIterator<ColorRange?>? index)
        {
            // Works on a clone, so the iterator passed in is never handed to Invoke or disposed
            // here. If index is null, or the clone is not an IDataIterator<ColorRange?>, iterator
            // stays null and Invoke is skipped.
            var iterator = index?.Clone()
                as IDataIterator<ColorRange?>;
            if (iterator is not null)
                base.Invoke(xRange, iterator,
                            cv => cv.Value);

            // Disposes the clone, since this method created it; the ?. operator skips disposal
            // when no clone was made.
            iterator?.Dispose();
            return null;
        }
    }

    public sealed class ColorRangesFunctionOptimizer : FunctionOptimizer<ColorRangesFunction, ColorRange[]>
    { }
}
