/// <summary>
/// Builds low-bit masks at run time as one shifted bit minus one; for example, CreateMask(5) is 32
/// - 1 = 31.
/// </summary>
internal static class BitMasks
{
    internal static class MaskFactory
    {
        internal static ulong CreateLongMask(int bitCount) => (ulong)(1L << bitCount) - 1UL;

        internal static uint CreateMask(int bitCount) => (1U << bitCount) - 1U;
    }
}
