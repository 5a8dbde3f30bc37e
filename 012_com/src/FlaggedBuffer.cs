internal partial class FlaggedBuffer<T> : BufferBase<T> where T : unmanaged
{
	private readonly int recordSize;
	private int recordIndex;
	private FlaggedHeader header;
	private int bufferCount;
	private byte[] bytes;
	/// <summary>
	/// A const, so every FlaggedBuffer shares the value 1024.
	/// </summary>
	private const int BufferSize = 1024;
	private int bytesRead;
	private long position;
	private readonly T defaultValue;
	private readonly ISameTypeConverter<T> converter;

	/// <summary>
	/// This override does no work itself; it defers entirely to FlushRecords.
	/// </summary>
	private protected override void Flush()
	{
		this.FlushRecords();
	}
}
