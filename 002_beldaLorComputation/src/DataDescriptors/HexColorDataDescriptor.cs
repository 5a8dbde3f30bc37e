/*
 * Maps the generic operations of DataDescriptor onto HexColor's own operators, so code that works
 * through the descriptor can combine, compare and test colours without knowing the type. Each
 * override is a single operator call.
 */
using System.Runtime.CompilerServices;
using beldaLor.Computation.Structures;

namespace beldaLor.Computation.DataDescriptors
{
    public sealed class HexColorDataDescriptor : DataDescriptor<HexColor>
    {
        /// <summary>
        /// AggressiveOptimization makes the JIT compile each of these methods fully optimized at
        /// first call instead of going through tiered compilation.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveOptimization)]
        public override HexColor Changed(HexColor left, HexColor right)
        {
            return left * right;
        }

        [MethodImpl(MethodImplOptions.AggressiveOptimization)]
        public override HexColor Restored(HexColor left, HexColor right)
        {
            return left / right;
        }

        [MethodImpl(MethodImplOptions.AggressiveOptimization)]
        public override HexColor Produced(HexColor left, HexColor right)
        {
            return left + right;
        }
        
        [MethodImpl(MethodImplOptions.AggressiveOptimization)]
        public override bool IsNotEqual(HexColor left, HexColor right)
        {
            return left != right;
        }

        [MethodImpl(MethodImplOptions.AggressiveOptimization)]
        public override bool IsEqual(HexColor left, HexColor right)
        {
            return left == right;
        }
        [MethodImpl(MethodImplOptions.AggressiveOptimization)]
        public override HexColor Consumed(HexColor left, HexColor right)
        {
            return left - right;
        }

        /// <summary>
        /// A colour has a value only when its Count is positive; a Count of zero or less gives
        /// false.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveOptimization)]
        public override bool HasValue(HexColor value) => value.Count > 0;

    }
}
