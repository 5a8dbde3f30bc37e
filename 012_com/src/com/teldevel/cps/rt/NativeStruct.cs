using System;
using System.Runtime.InteropServices;

namespace com.teldevel.cps.rt
{
    public partial class NativeStruct<T>
    {
        private IntPtr pointer;

        private bool ownsMemory;

        /// <summary>
        /// Allocates unmanaged memory of Size() bytes and owns it. The memory is not zeroed.
        /// </summary>
        public NativeStruct()
        {
            Allocate();
        }

        /// <summary>
        /// Returns the instance represented by the pointer
        /// </summary>
        public T ToStructure()
        {
            return (T)Marshal.PtrToStructure(Pointer(), typeof(T));
        }

        public NativeStruct(byte[] ptr)
        {
            // The byte array must exactly match the marshalled size of T.
            if (ptr.Length != Size())
            {
                throw new Exception("Invalid data");
            }

            Allocate();
            Marshal.Copy(ptr, 0, Pointer(), Size());
        }

        /// <summary>
        /// Returns a copy of the current internal buffer as bytes.
        /// </summary>
        public byte[] ToBytes()
        {
            byte[] res = new byte[Size()];
            Marshal.Copy(Pointer(), res, 0, Size());
            return res;
        }

        /// <summary>
        /// Returns the size of the type T.
        /// </summary>
        public int Size()
        {
            return Marshal.SizeOf<T>();
        }

        public NativeStruct(T instance)
        {
            Allocate();
            try
            {
                // If marshalling fails, the memory is released and the exception is passed on to
                // the caller.
                Marshal.StructureToPtr(instance, Pointer(), false);
            }
            catch
            {
                ReleaseMemory();
                throw;
            }
        }

        private void Allocate()
        {
            // Releases any earlier buffer before replacing it.
            ReleaseMemory();
            ownsMemory = true;
            SetPointer(Marshal.AllocHGlobal(Size()));
        }

        private void SetPointer(IntPtr d)
        {
            pointer = d;
        }

        public NativeStruct(IntPtr a)
        {
            // Wraps memory allocated elsewhere. This instance does not own it.
            ownsMemory = false;
            SetPointer(a);
        }

        ~NativeStruct()
        {
            ReleaseMemory();
        }

        public IntPtr Pointer()
        {
            return pointer;
        }
    }
}
