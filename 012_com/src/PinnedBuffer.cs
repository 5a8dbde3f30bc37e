/*
 * Buffer that reads TRecord values through a raw pointer and a GCHandle, tracking chunk start and
 * length against a total length, with chunks of 1024. Flush defers to FlushRecords, and ReleasePin
 * to FreeHandle.
 */
using System.Runtime.InteropServices;

internal partial class PinnedBuffer<TRecord, TValue> : BufferBase<TValue>
	where TRecord : unmanaged, IValueHolder<TValue>, IDirectMarker
{
	private readonly int recordSize;
	private int recordIndex;
	private HandleState handleState;
	private int chunkStart;
	private int chunkLength;
	private GCHandle handle;
	private unsafe TRecord* records;
	private int recordCount;
	private long position;
	private readonly long length;
	private readonly ISameTypeConverter<TValue> converter;
	private const ushort ChunkSize = 1024;

	private void ReleasePin()
	{
		this.FreeHandle();
	}

	private protected override void Flush()
	{
		this.FlushRecords();
	}
}
