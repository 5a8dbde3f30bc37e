/*
 * Abstract buffer of unmanaged T that works through a raw byte pointer and a GCHandle; each
 * subclass must supply Fill. Flush hands all its work to FlushChunk, and ReleasePin hands its work
 * to FreeHandle.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

internal abstract partial class ChunkedBuffer<T> : BufferBase<T> where T : unmanaged
{
	private protected readonly List<Handle> records;
	private protected int offset;
	private protected int count;
	private protected int capacity;
	private protected unsafe byte* pointer;
	private protected GCHandle handle;
	private protected int position;
	private protected int length;
	private protected int chunkIndex;
	private protected int remaining;

	private protected abstract void Fill();

	private protected override void Flush()
	{
		this.FlushChunk();
	}

	private void ReleasePin()
	{
		this.FreeHandle();
	}
}
