/*
 * Holds one marshalled struct of type T in unmanaged memory that is either allocated and freed by
 * the instance or borrowed from a caller's pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace com.teldevel.cps.rt {
	public class NativeStructBuffer<T> {

		IntPtr ptr;

		public IntPtr Pointer => ptr;

		/// <summary>
		/// True only for memory from Alloc, so a borrowed pointer is never freed.
		/// </summary>
		bool selfManagedMemory;


        public NativeStructBuffer(IntPtr o) {
            selfManagedMemory = false;
            SetReference(o);
		}

		~NativeStructBuffer() {
			Dispose();
        }

		/// <summary>
		/// Copies the current unmanaged bytes into a new T on each call.
		/// </summary>
		public T ReadValue() {
			return (T)Marshal.PtrToStructure(this.Pointer, typeof(T));
		}

		/// <summary>
		/// If marshalling fails, the buffer is freed and the exception is passed on to the caller.
		/// </summary>
		public NativeStructBuffer(T obj) {
			Alloc();
			try
			{
				Marshal.StructureToPtr(obj, this.Pointer, false);
			}
			catch
			{
				Dispose();
				throw;
			}
		}

		public NativeStructBuffer() {
			Alloc();
		}

		public byte[] Bytes
		{
			get
			{
				var array = new byte[Size];
				Marshal.Copy(this.Pointer, array, 0, this.Size);
                return array;
			}
		}

        void Alloc() {
			// Frees any owned block first, so allocating again does not leak it.
			Dispose();
			selfManagedMemory = true;
			SetReference(Marshal.AllocHGlobal(Size));
        }

		public int Size => Marshal.SizeOf< T >();

        void Dispose() {
			if (this.Pointer != IntPtr.Zero)
            {
				if (this.selfManagedMemory ) {
					Marshal.FreeHGlobal(this.Pointer);
					SetReference(IntPtr.Zero);
					this.selfManagedMemory = false;
				}
			}

        }

		void SetReference(IntPtr newRef) {
			this.ptr = newRef; 
        }

		public NativeStructBuffer(byte[] data) {
			// The array length must match Marshal.SizeOf<T> exactly, e.g. 8 bytes for a struct of
			// two ints.
			if (data.Length != this.Size)
			{
				throw new Exception("Invalid data");
			}
			Alloc();
			Marshal.Copy(data, 0, this.Pointer, this.Size);
		}
    }
}
