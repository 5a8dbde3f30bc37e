/// <summary>
/// Extension methods that read single bits or bit fields out of byte, ushort, uint and ulong
/// values. Field readers shift the value right so the field starts at bit 0, then mask it to the
/// field's width. Because &gt;&gt; binds tighter than &amp; in C#, value &gt;&gt; 16 &amp; 8191u
/// means (value &gt;&gt; 16) &amp; 8191u. Flag readers AND the value with one power-of-two mask and
/// report whether the result is nonzero. Masks holds the same widths as constants, plus unshifted
/// masks that select a field in its original position.
/// </summary>
internal static class BitFieldExtensions
{
    internal static uint ExtractBits4To6(this uint value) => value >> 4 & 7u;

    /// <summary>
    /// Thirteen bits: 0x12345678 &gt;&gt; 16 is 0x1234, and &amp; 0x1FFF leaves 0x1234.
    /// </summary>
    internal static uint ExtractBits16To28(this uint value) => value >> 16 & 8191u;

    /// <summary>
    /// The ushort is widened to int for the mask and then cast back, so the result is at most
    /// 16383.
    /// </summary>
    internal static ushort ExtractLow14Bits(this ushort value) => (ushort)((int)value & 16383);

    internal static bool IsBit30Set(this uint value) => (value & 1073741824U) > 0U;

    internal static uint ExtractLow4Bits(this uint value) => value & 15U;

    internal static uint ExtractLow28Bits(this uint value) => value & 268435455U;

    /// <summary>
    /// Returns 0 to 3, taken from bits 62 and 63 of a ulong.
    /// </summary>
    internal static ulong ExtractTopTwoBits(this ulong value) => value >> 62 & 3UL;

    internal static bool IsBit5Set(this uint value) => (value & 32U) > 0U;

    internal static ulong ExtractBits56To61(this ulong value) => value >> 56 & 63UL;

    internal static bool IsBit14Set(this ushort value) => ((int)value & 16384) > 0;

    internal static bool IsBit9Set(this uint value) => (value & 512U) > 0U;

    internal static uint ExtractBits10To15(this uint value) => value >> 10 & 63U;

    /// <summary>
    /// Returns 0 or 1 rather than a bool; for example, 0x80 gives 1 and 0x7F gives 0.
    /// </summary>
    internal static byte GetBit7(this byte value) => (byte)((int)value >> 7 & 1);

    internal static uint ExtractLow5Bits(this uint value) => value & 31U;

    internal static bool IsBit4Set(this uint value) => (value & 16U) > 0U;

    internal static bool IsBit7Set(this byte value) => ((int)value & 128) > 0;

    internal static ulong ExtractLow14BitsLong(this ulong value) => value & 16383UL;

    internal static uint ExtractLow2Bits(this uint value) => value & 3U;

    internal static ushort ExtractBits10To13(this ushort value) => (ushort)((int)value >> 10 & 15);

    internal static byte ExtractLow7Bits(this byte value) => (byte)((int)value & 127);

    internal static ulong ExtractBits30To31Long(this ulong value) => value >> 30 & 3UL;

    internal static uint ExtractLow9Bits(this uint value) => value & 511U;

    internal static uint ExtractLow16Bits(this uint value) => value & (uint)ushort.MaxValue;

    internal static uint ExtractHighTwoBits(this uint value) => value >> 30 & 3U;

    internal static uint ExtractLow31Bits(this uint value) => value & 2147483647U;

    internal static ushort ExtractLow10Bits(this ushort value) => (ushort)((int)value & 1023);

    internal static bool IsBit15Set(this ushort value) => ((int)value & 32768) > 0;

    /// <summary>
    /// Twenty-three bits starting at bit 6, since 8388607 is 2^23 - 1.
    /// </summary>
    internal static uint ExtractBits6To28(this uint value) => value >> 6 & 8388607U;

    internal static uint ExtractBits11To12(this uint value) => value >> 11 & 3U;

    /// <summary>
    /// Eleven bits, since 2047 is 2^11 - 1, so the result ranges from 0 to 2047.
    /// </summary>
    internal static uint ExtractBits5To15(this uint value) => value >> 5 & 2047U;

    internal static bool IsBit3Set(this uint value) => (value & 8U) > 0U;

    internal static bool IsBit1Set(this uint value) => (value & 2U) > 0U;

    internal static bool IsBit29Set(this uint value) => (value & 536870912U) > 0U;

    /// <summary>
    /// Tests the same bit as IsBit7Set, but on a uint instead of a byte.
    /// </summary>
    internal static bool IsBit7Flag(this uint value) => (value & 128U) > 0U;

    internal static bool IsBit28Set(this uint value) => (value & 268435456U) > 0U;

    internal static uint ExtractLow30Bits(this uint value) => value & 1073741823U;

    internal static bool IsBit0Set(this uint value) => (value & 1U) > 0U;

    /// <summary>
    /// Shifts a ushort right by 14, which gives 0 to 3 from its two top bits.
    /// </summary>
    internal static ushort ExtractTopTwoBits16(this ushort value) => (ushort)((int)value >> 14 & 3);

    internal static uint ExtractBits8To10(this uint value) => value >> 8 & 7U;

    internal static bool IsBit31Set(this uint value) => (value & 2147483648U) > 0U;

    internal static uint ExtractLow3Bits(this uint value) => value & 7U;

    /// <summary>
    /// Each in-place mask equals a low mask shifted to the start of its field; for example,
    /// Bits16To28 is Low13Bits &lt;&lt; 16 = 0x1FFF0000 = 536805376.
    /// </summary>
    internal static class Masks
    {
        public const uint Low1Bit = 1;
        public const uint Low2Bits = 3;
        public const uint Low3Bits = 7;
        public const uint Low4Bits = 15;
        public const uint Low5Bits = 31;
        public const uint Low6Bits = 63;
        public const uint Low7Bits = 127;
        public const uint Low9Bits = 511;
        public const uint Low10Bits = 1023;
        public const uint Low11Bits = 2047;
        public const uint Low13Bits = 8191;
        public const uint Low14Bits = 16383;
        public const uint Low16Bits = (uint)ushort.MaxValue;
        public const uint Low19Bits = 524287;
        public const uint Low20Bits = 1048575;
        public const uint Low23Bits = 8388607;
        public const uint Low28Bits = 268435455;
        public const uint Low30Bits = 1073741823;
        public const uint Low31Bits = 2147483647;
        public const uint Bits4To6 = 112;
        public const uint Bits5To15 = 65504;
        public const uint Bits6To28 = 536870848;
        public const uint Bits8To10 = 1792;
        public const uint Bits10To15 = 64512;
        public const uint Bits11To12 = 6144;
        public const uint Bits16To28 = 536805376;
        public const uint Bits30To31 = 3221225472;
        public const uint Bit7 = 128;
        public const uint Bits14To15 = 49152;
        public const uint Bits10To13 = 15360;
        /// <summary>
        /// The ulong masks cover wider fields: Bits16To34 is 2^35 - 2^16, and Bits62To63 is 2^64 -
        /// 2^62.
        /// </summary>
        public const ulong Bits16To34 = 34359672832;
        public const ulong Bits36To55 = 72057525318451200;
        public const ulong Bits56To61 = 4539628424389459968;
        public const ulong Bits62To63 = 13835058055282163712;
    }
}
