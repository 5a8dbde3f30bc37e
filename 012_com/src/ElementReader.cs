internal partial class ElementReader
{
	/// <summary>
	/// Source and target are both T; passes true and no converter, whereas ReadConverted passes
	/// false along with its converter.
	/// </summary>
	public static T[] Read<T>(CountedDescriptor descriptor) where T : unmanaged
	{
		return ReadCore<PackedRecord<T>, T, T>(descriptor, true, null);
	}

	/// <summary>
	/// Records hold TSource values, and converter turns them into TTarget; the flag is false here.
	/// </summary>
	public static TTarget[] ReadConverted<TSource, TTarget>(CountedDescriptor descriptor, ConverterCore<TSource, TTarget> converter)
		where TSource : unmanaged
		where TTarget : unmanaged
	{
		return ReadCore<PackedRecord<TSource>, TSource, TTarget>(descriptor, false, converter);
	}

	/// <summary>
	/// ArrayDescriptor holds the reader and a size; CountedDescriptor adds an int Count and
	/// SizedDescriptor a long Length. As records, they compare by value and by runtime type.
	/// </summary>
	internal record ArrayDescriptor(ArchiveReader Header, int Size);

	internal record CountedDescriptor(ArchiveReader Header, int Size, int Count) : ArrayDescriptor(Header, Size);

	internal record SizedDescriptor(ArchiveReader Header, int Size, long Length) : ArrayDescriptor(Header, Size);

	internal partial class ProcessorBinding<TRecord, TValue> : IProcessor<TValue>
		where TRecord : unmanaged, IPackedRecord, IValueHolder<TValue>, IIndexedValueSource<TValue>
		where TValue : unmanaged
	{
	}

	internal interface IProcessor<TValue> where TValue : unmanaged
	{
		/// <summary>
		/// An implementation gets an output buffer and two raw byte pointers, so the caller must
		/// keep that memory valid and fixed for the whole call.
		/// </summary>
		unsafe void Process(OutputBuffer<TValue> buffer, byte* start, byte* end);
	}

	internal partial class ConvertingProcessor<TRecord, TSource, TTarget> : IProcessor<TTarget>
		where TRecord : unmanaged, IPackedRecord
		where TSource : unmanaged
		where TTarget : unmanaged
	{
		private bool isIdentity;
		private ConverterCore<TSource, TTarget> converter;
	}

	internal partial class SinkProcessor<TRecord, TValue> : IProcessor<TValue>
		where TRecord : unmanaged, IValueHolder<TValue>, IDirectMarker
		where TValue : unmanaged
	{
		private ISameTypeConverter<TValue> converter;
	}
}
