/// <summary>
/// Private converters built on ConverterCore. The identity converter returns its input unchanged.
/// Three widening converters turn short into float, and int or long into double, by implicit
/// conversion. The abstract bases leave Convert to subclasses: ScaledConverterBase holds min and
/// max bounds, and PairConverterBase holds a source and a target value, both typed as the output.
/// </summary>
static class ValueConverters
{
    private abstract class ConverterBase<TSource, TTarget> : ConverterCore<TSource, TTarget>
    {
        public abstract TTarget Convert(TSource value);
    }

    private class IdentityConverter<T> : ConverterCore<T, T>, ISameTypeConverter<T>
    {
        public T Convert(T value) => value;
    }

    private class Int16ToSingleConverter : ConverterBase<short, float>
    {
        public override float Convert(short value) => value;
    }

    private class Int32ToDoubleConverter : ConverterBase<int, double>
    {
        public override double Convert(int value) => value;
    }

    private class Int64ToDoubleConverter : ConverterBase<long, double>
    {
        /// <summary>
        /// A long converts to double exactly only up to 2^53 in magnitude; larger values round to
        /// the nearest double.
        /// </summary>
        public override double Convert(long value) => value;
    }

    private abstract class ScaledConverterBase<T> : ConverterCore<T, T>, ISameTypeConverter<T>
    {
        private protected readonly T minValue;
        private protected readonly T maxValue;

        /// <summary>
        /// Scale16Half is 2^15 and Max16Bit is 2^16 - 1; the double constants follow the same
        /// pattern for 32 and 64 bits, with Max64Bit being 2^64 as a double.
        /// </summary>
        internal const float Scale16Half = 32768, Max16Bit = 65535;
        internal const double Scale32Half = 2147483648, Max32Bit = 4294967295, Scale64Half = 9223372036854775808, Max64Bit = 1.8446744073709552E+19;

        public abstract T Convert(T value);
    }

    private abstract class PairConverterBase<TSource, TTarget> : ConverterCore<TSource, TTarget>
    {
        private protected readonly TTarget sourceValue;
        private protected readonly TTarget targetValue;

        public abstract TTarget Convert(TSource value);
    }
}
