/// <summary>
/// Each method wraps a SourceDescriptor in a decoder and returns it as a BufferedSequence.
/// Create&lt;T&gt; uses ConvertingDecoder with the same source and target type and a null
/// converter, and CreateConverted passes a real converter. CreateBool and CreateFloat use
/// PrimitiveDecoder over StatusRecord. CreateArray uses ArrayDecoder, whose same-type converter
/// defaults to null.
/// </summary>
internal class DecoderFactory
{
	public static BufferedSequence<TTarget> CreateConverted<TSource, TTarget>(SourceDescriptor source, ConverterCore<TSource, TTarget> converter)
		where TSource : unmanaged
		where TTarget : unmanaged
	{
		return new ConvertingDecoder<PackedRecord<TSource>, TSource, TTarget>(source, converter);
	}

	public static BufferedSequence<bool> CreateBool(SourceDescriptor source)
	{
		return new PrimitiveDecoder<StatusRecord, bool>(source);
	}

	public static BufferedSequence<TValue> CreateArray<TRecord, TValue>(SourceDescriptor source, ISameTypeConverter<TValue> converter = null)
		where TRecord : unmanaged, IValueHolder<TValue>, IDirectMarker
		where TValue : unmanaged
	{
		return new ArrayDecoder<TRecord, TValue>(source, converter);
	}

	public static BufferedSequence<T> Create<T>(SourceDescriptor source) where T : unmanaged
	{
		return new ConvertingDecoder<PackedRecord<T>, T, T>(source, null);
	}

	public static BufferedSequence<float> CreateFloat(SourceDescriptor source)
	{
		return new PrimitiveDecoder<StatusRecord, float>(source);
	}
}
