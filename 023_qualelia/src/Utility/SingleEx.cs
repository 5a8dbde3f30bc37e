/*
 * Checks single-precision bits: after the sign bit is cleared, 0x7f800000 or more means an
 * all-ones exponent, so NaN or infinity.
 */
namespace qualelia.Utility 
{
    public struct SingleEx
    {
        public static unsafe bool IsNaNOrInfinity(float f)
        {
            unchecked
            {
                return (0x7fffffff & (*(int*)(&f))) >= 0x7f800000;
            }
        }
    }
}
