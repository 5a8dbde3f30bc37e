/*
 * Checks the IEEE 754 bits: after the sign bit is cleared, any value of 0x7ff0000000000000 or more
 * has an all-ones exponent, meaning NaN or infinity.
 */
namespace qualelia.Utility 
{
    public struct DoubleEx
    {
        public static unsafe bool IsNaNOrInfinity(double d)
        {
            unchecked
            {
                return (0x7fffffffffffffffL & (*(long*)(&d))) >= 0x7ff0000000000000;
            }
        }
    }
}
