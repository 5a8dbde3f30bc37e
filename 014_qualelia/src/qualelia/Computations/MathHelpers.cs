namespace qualelia.Computations
{
    /// <summary>
    /// Numeric helpers shared by the value operations.
    /// </summary>
    public static class MathHelpers
    {
        /// <summary>
        /// Limits value to [min, max]; a NaN value passes through unchanged.
        /// </summary>
        public static double Clamp(double value, double min, double max)
        {
            if (value < min)
                return min;
            if (value > max)
                return max;
            return value;
        }
    }
}
