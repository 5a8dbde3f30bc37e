/*
 * Holds one marshaled T in unmanaged memory: either a block this instance allocates or a
 * caller-supplied pointer it only borrows. The marshal flag records ownership, so FreeAllocatedPtr
 * and the finalizer release only owned blocks. Reads and writes cover exactly ElementSize bytes at
 * Pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace com.teldevel.cps.rt
{
    public class NativeStruct<T>
    {
        IntPtr ptr;
        bool marshal;

        ~NativeStruct()
        {
            FreeAllocatedPtr();
        }

        public int ElementSize
        {
            get
            {
                return Marshal.SizeOf<T>();
            }
        }
        void FreeAllocatedPtr()
        {
            if (ptr != IntPtr.Zero && marshal)
            {
                Marshal.FreeHGlobal(ptr);
                ptr = IntPtr.Zero;
                marshal = false;
            }
        }

        public NativeStruct(byte[] data)
        {
            // The array must match the marshaled size exactly, for example 8 bytes for a struct of
            // two ints. A null array throws NullReferenceException here.
            if (data.Length != ElementSize)
            {
                throw new Exception("Invalid data");
            }
            AllocatePtr();
            Marshal.Copy(data, 0, ptr, ElementSize);
        }

        public NativeStruct(IntPtr ptr)
        {
            // Borrowed memory is never freed by this instance, so its owner must keep it valid for
            // as long as this wrapper is used.
            marshal = false;
            this.ptr = ptr;
        }
        
        public byte[] ToBytes
        {
            get
            {
                byte[] data = new byte[ElementSize];
                Marshal.Copy(ptr, data, 0, ElementSize);
                return data;
            }
        }

        public NativeStruct(T data)
        {
            AllocatePtr();
            try
            {
                Marshal.StructureToPtr(data, ptr, false);
            }
            catch
            {
                // If marshaling fails, the block just allocated is released before rethrowing
                // instead of waiting for the finalizer.
                FreeAllocatedPtr();
                throw;
            }
            
        }

        public IntPtr Pointer
        {
            get { return ptr; }
            private set { ptr = value; }
        }

        void AllocatePtr()
        {
            FreeAllocatedPtr();
            marshal = true;
            ptr = Marshal.AllocHGlobal(ElementSize);
        }

        public NativeStruct()
        {
            AllocatePtr();
        }

        public T ToStructure()
        {
            return (T)Marshal.PtrToStructure(ptr, typeof(T));
        }
    }
}
