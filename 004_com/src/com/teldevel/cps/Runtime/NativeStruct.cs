using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace com.teldevel.cps.Runtime
{
	/// <summary>
	/// Keeps one marshalled T in unmanaged memory. The byte-array, default and T constructors
	/// allocate a block with AllocHGlobal and own it; the IntPtr constructor borrows an existing
	/// pointer and never frees it. ToBytes and ToStruct read whatever the block holds at the time,
	/// and the finalizer frees owned memory.
	/// </summary>
	public class NativeStruct<T>
	{
		private IntPtr pointer;
		private bool ownsMemory;
		[SpecialName]
		public int Size( )
		{
			return Marshal.SizeOf<T>();
		}
		public NativeStruct( byte[] data)
		{
			// The array must be exactly Marshal.SizeOf<T>() bytes, e.g. 8 for a struct of two
			// ints.
			if ( data.Length != Size( ) )
			{
				throw new Exception( "Invalid data" );
			}
			Allocate();
			Marshal.Copy(data, 0, Pointer(), Size());
		}
		public NativeStruct( )
		{
			// AllocHGlobal does not zero memory, so the block starts with undefined contents.
			Allocate();
		}
		[SpecialName]
		public byte[] ToBytes( )
		{
			byte[] array = new byte[Size()];
			Marshal.Copy(Pointer(), array, 0, Size());
			return array;
		}
		[SpecialName]
		private void SetPointer( IntPtr value )
		{
			pointer = value;
		}
		public NativeStruct( IntPtr existingPointer )
		{
			ownsMemory = false;
			SetPointer( existingPointer);
		}
		[SpecialName]
		public IntPtr Pointer( )
		{
			return pointer;
		}
		private void FreeMemory( )
		{
			if ( Pointer( ) != IntPtr.Zero && ownsMemory )
			{
				Marshal.FreeHGlobal( Pointer( ) );
				SetPointer(IntPtr.Zero);
				ownsMemory = false;
			}
		}
		public T ToStruct( )
		{
			return (T) Marshal.PtrToStructure(Pointer(), typeof( T));
		}
		public NativeStruct( T value )
		{
			Allocate();
			try
			{
				 // fDeleteOld is false because the block was just allocated and holds nothing to
				 // release.
				 Marshal.StructureToPtr(value, Pointer(), false);
			}
			catch
			{
				// Frees the new block at once before rethrowing the marshalling error.
				FreeMemory();
				throw;
			}
		}
		private void Allocate( )
		{
			// Releases any block this instance owns before taking a new one.
			FreeMemory();
			ownsMemory = true;
			SetPointer(Marshal.AllocHGlobal(Size()));
		}
		~NativeStruct( )
		{
			FreeMemory();
		}
	}
}
