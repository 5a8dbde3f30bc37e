/*
 * Holds one marshalled instance of T in unmanaged memory sized by Marshal.SizeOf<T>, either
 * allocated here through Allocate, which sets ownsMemory, or wrapping a caller's pointer with
 * ownsMemory cleared. Values go in through the constructors and come back out through ToStructure
 * or ToBytes.
 */
using System;
using System.Runtime.InteropServices;

namespace com.teldevel.cps.rt;

public partial class NativeStructBuffer<T>
{
	private nint pointer;

	private bool ownsMemory;

	~NativeStructBuffer()
	{
		Release();
	}

	private void Allocate()
	{
		Release();
		ownsMemory = true;
		SetPointer(Marshal.AllocHGlobal(GetSize()));
	}

	public NativeStructBuffer(nint existingPointer)
	{
		ownsMemory = false;
		SetPointer(existingPointer);
	}

	private void SetPointer(nint value)
	{
		pointer = value;
	}

	public NativeStructBuffer(byte[] data)
	{
		// The array must be exactly the marshalled size of T, e.g. 8 bytes for a struct of two
		// ints; otherwise nothing is allocated.
		if (data.Length != GetSize())
		{
			throw new Exception("Invalid data");
		}
		Allocate();
		Marshal.Copy(data, 0, GetPointer(), GetSize());
	}

	public T ToStructure()
	{
		return (T)Marshal.PtrToStructure(GetPointer(), typeof(T));
	}

	public int GetSize()
	{
		return Marshal.SizeOf<T>();
	}

	/// <summary>
	/// If marshalling fails, the new block is released and the exception is rethrown.
	/// </summary>
	public NativeStructBuffer(T value)
	{
		Allocate();
		try
		{
			// fDeleteOld is false because the block is freshly allocated and holds no earlier
			// structure to clean up.
			Marshal.StructureToPtr(value, GetPointer(), fDeleteOld: false);
		}
		catch
		{
			Release();
			throw;
		}
	}

	public byte[] ToBytes()
	{
		byte[] array = new byte[GetSize()];
		Marshal.Copy(GetPointer(), array, 0, GetSize());
		return array;
	}

	public NativeStructBuffer()
	{
		Allocate();
	}

	public nint GetPointer()
	{
		return pointer;
	}
}
