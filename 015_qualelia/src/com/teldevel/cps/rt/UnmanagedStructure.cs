using System;
using System.Runtime.InteropServices;

namespace com.teldevel.cps.rt
{
    /// <summary>
    /// Holds one T in unmanaged memory. Memory is freed only when this instance allocated it.
    /// </summary>
    public class UnmanagedStructure<T>
    {
        private nint pointer;
        private bool ownsMemory;

        public nint Pointer
        {
            get { return pointer; }
            private set { pointer = value; }
        }

        public UnmanagedStructure(T value)
        {
            Allocate();
            try
            {
                Marshal.StructureToPtr<T>(value, Pointer, false);
            }
            catch
            {
                Free();
                throw;
            }
        }
        /// <summary>
        /// Any memory owned before is released first, so allocating again does not leak.
        /// </summary>
        private void Allocate()
        {
            Free();
            ownsMemory = true;
            Pointer = Marshal.AllocHGlobal(Size);
        }

        public int Size
        {
            get { return System.Runtime.InteropServices.Marshal.SizeOf<T>(); }
        }

        public UnmanagedStructure()
        {
            Allocate();
        }
        public T ToStructure()
        {
            return (T)Marshal.PtrToStructure(Pointer, typeof(T));
        }
        private void Free()
        {
            if (Pointer != IntPtr.Zero && ownsMemory)
            {
                Marshal.FreeHGlobal(Pointer);
                Pointer = IntPtr.Zero;
                ownsMemory = false;
            }
        }
        ~UnmanagedStructure()
        {
            Free();
        }
        /// <summary>
        /// Wraps memory owned elsewhere. Free and the finalizer leave this pointer untouched.
        /// </summary>
        public UnmanagedStructure(nint existingPointer)
        {
            ownsMemory = false;
            Pointer = existingPointer;
        }

        public byte[] Bytes
        {
            get
            {
                byte[] bytes = new byte[Size];
                Marshal.Copy(Pointer, bytes, 0, Size);
                return bytes;
            }
        }

        /// <summary>
        /// The array must be exactly Marshal.SizeOf&lt;T&gt;() bytes long.
        /// </summary>
        public UnmanagedStructure(byte[] data)
        {
            if (data.Length != Size)
            {
                throw new Exception("Invalid data");
            }
            Allocate();
            Marshal.Copy(data, 0, Pointer, Size);
        }
    }
}
