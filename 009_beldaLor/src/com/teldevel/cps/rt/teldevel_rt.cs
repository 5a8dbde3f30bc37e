/*
 * ByteBufferBase keeps a byte array and a length, and ByteBuffer copies both from its own array
 * after each change. Grow enlarges the array by copying the old contents to the end of the new
 * one, which leaves the added zero bytes at the front.
 */
using System;
using System.Runtime.CompilerServices;

namespace com.teldevel.cps.rt;

public abstract class ByteBufferBase
{
	private byte[] data;

	private int length;

	protected ByteBufferBase()
	{
	}

	public int GetLength()
	{
		return length;
	}

	protected void SetLength(int value)
	{
		length = value;
	}

	protected void SetData(byte[] value)
	{
		data = value;
	}

	public byte[] GetData()
	{
		return data;
	}

	public abstract void Grow(int newSize);
}

public sealed class ByteBuffer : ByteBufferBase
{
	private byte[] buffer;

	public override void Grow(int newSize)
	{
		// The mask covers bits 30 and 31, so a current length of 1,073,741,824 bytes or more is
		// rejected. The check tests the existing length, not newSize.
		if ((GetLength() & 0xC0000000L) != 0L)
		{
			throw new Exception("ByteBuffer: cannot grow buffer beyond 2 gigabytes.");
		}
		if (newSize < GetLength())
		{
			throw new Exception("ByteBuffer: cannot truncate buffer.");
		}
		byte[] dst = new byte[newSize];
		// Example: growing a length-4 buffer to 10 copies the 4 bytes to indices 6 to 9 and leaves
		// indices 0 to 5 as zero.
		Buffer.BlockCopy(buffer, 0, dst, newSize - GetLength(), GetLength());
		buffer = dst;
		UpdateBase();
	}

	private void UpdateBase()
	{
		SetLength(buffer.Length);
		SetData(buffer);
	}

	public ByteBuffer(byte[] data)
	{
		buffer = data;
		UpdateBase();
	}
}
