using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace com.teldevel.cps.Runtime
{
    /// <summary>
    /// Functions to use in other asms that are protedted with cps
    /// </summary>
    public class ReflectionHelpers
    {
        /// <summary>
        /// Get the native pointer of a module in memory
        /// </summary>
        /// <param name="module"> Module to get the pointer from </param>
        /// <returns>Pointer that contains the address in memory of the given Module </returns>
        /// <exception cref="Exception"></exception>
        public static IntPtr GetModulePointer(Module module)
        {
            // The ModuleHandle field m_ptr is an IntPtr on some runtimes and a RuntimeModule
            // object on others. Both shapes are handled, and any other type yields a zero pointer.
            object moduleHandle = GetFieldValue(module.ModuleHandle, "m_ptr");
            if (moduleHandle == null)
            {
                throw new Exception("Could not find m_ptr field of module " + module.ToString());
            }

            if (moduleHandle is IntPtr)
            {
                return (IntPtr)moduleHandle;
            }
            if (moduleHandle.GetType().ToString() == "System.Reflection.RuntimeModule")
            {
                // Reads the native data pointer held in the RuntimeModule. This throws if m_pData
                // is missing, because null cannot be unboxed to IntPtr.
                return (IntPtr)GetFieldValue(moduleHandle, "m_pData");
            }
            return new IntPtr(0);
        }

        /// <summary>
        /// Returns the module that contains this method
        /// </summary>
        /// <returns> The module </returns>
        public static Module GetCurrentModule()
        {
            // Returns this assembly's module, not the caller's, because GetCurrentMethod reports
            // the method that contains the call.
            return MethodBase.GetCurrentMethod().Module;
        }

        /// <summary>
        ///   Returns the value of the given field of the given object obj
        /// </summary>
        /// <param name="obj"> Object to get field of </param>
        /// <param name="fieldName"> Name of the field</param>
        /// <returns>Either an object if the given field exists, or a null pointer</returns>

        public static object GetFieldValue(object obj, string fieldName)
        {
            // Only instance fields are found. A private field declared on a base class is not
            // visible through the derived type.
            Type type = obj.GetType();
            var field = type.GetField(fieldName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            if (field == null)
            {
                return null;
            }
            return field.GetValue(obj);
        }

        public static object GetPropertyValue(object obj, string propertyName)
        {
            Type type = obj.GetType();
            var property = type.GetProperty(propertyName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            if (property == null)
            {
                return null;
            }
            return property.GetValue(obj);
        }
        
        /// <summary>
        ///     Converts a given structure, array or object into an array of bytes
        /// </summary>
        /// <param name="structure">Structure to be converted</param>
        /// <returns>A Byte Array</returns>

        public static byte[] StructToBytes(object structure)
        {
            // The size is the marshalled size, which can differ from the managed layout. The
            // structure type must have a marshalling layout or SizeOf throws.
            var size = Marshal.SizeOf(structure);
            var arr = new byte[size];

            IntPtr ptr = Marshal.AllocHGlobal(size);
            Marshal.StructureToPtr(structure, ptr, false);
            Marshal.Copy(ptr, arr, 0, size);
            // If StructureToPtr or Copy throws, this line is skipped.
            Marshal.FreeHGlobal(ptr);
            return arr;
        }
    }

    /// <summary>
    ///       This class describes a point to a structure in memory and is similar in usage to a IntPtr
    /// </summary>
    /// <typeparam name="T">Type of the Structure that this object will encapsulate</typeparam>

    public class ArrayPtr<T>
    {
        /// <summary>
        /// Zero when no memory is held. Release and the finalizer free the memory only when
        /// _ownsMemory is true.
        /// </summary>
        private IntPtr _ptr;
        private bool _ownsMemory;
        
        /// <summary>
        ///     Constructor for a ArrayPtr, that Allocates a memory space, converts a given struct in bytes and copies it into the memory space.
        /// </summary>
        /// <param name="t">Struct to be copied into allocated memory</param>
        public ArrayPtr(T t)
        {
            // Allocates exactly Marshal.SizeOf<T>() bytes, which is one T.
            allocateAndSetReleaseFlag();
            try
            {
                Marshal.StructureToPtr(t, Pointer(), false);
            }
            catch
            {
                // On failure the memory is freed and the exception is rethrown.
                Release();
                throw;
            }
        }
        
        private void allocateAndSetReleaseFlag()
        {
            // Frees any previously owned block before allocating, so calling this twice does not
            // keep two allocations.
            Release();
            _ownsMemory = true;
            SetPointer(Marshal.AllocHGlobal(Size()));
        }

        /// <summary>
        ///     Constructor for a ArrayPtr, that Allocates a memory space and copies the values into the allocated region.
        /// </summary>
        /// <param name="bytes">Array of bytes to be copied into the newly allocated memory region</param>
        /// <exception cref="Exception"></exception>
        public ArrayPtr(byte[] bytes)
        {
            // Requires exactly one T's worth of bytes. For a 16-byte struct only a 16-element
            // array is accepted.
            if (bytes.Length != Size())
                throw new Exception("Invalid data");
            allocateAndSetReleaseFlag();
            Marshal.Copy(bytes, 0, Pointer(), Size());
        }
        
        /// <summary>
        ///      Constructor for a ArrayPtr out of a given Pointer
        /// </summary>
        /// <param name="ptr">Pointer to be encapsulated by this structure </param>

        public ArrayPtr(IntPtr ptr)
        {
            // This is the case when you have a structure already created in memory that should be encapsulated by this structure
            // Will not be released
            _ownsMemory = false;
            // Wraps memory owned elsewhere. It must stay valid for as long as this object reads
            // it.
            SetPointer(ptr);
        }

        ~ArrayPtr()
        {
            Release();
        }
        
        /// <summary>
        ///     Constructor of a ArrayPtr that allocates memory for one structure
        /// </summary>
        
        public ArrayPtr()
        {
            allocateAndSetReleaseFlag();
        }

        /// <summary>
        ///      Converts the data in the encapsulated memory as a specific structure
        /// </summary>
        /// <returns>returns the structure</returns>
        public T Read()
        {
            // Reads from Pointer() without checking for zero, so it must not be used after a
            // failed construction.
            return (T)Marshal.PtrToStructure(Pointer(), typeof(T));
        }

        /// <summary>
        ///      Converts the data in the encapsulated memory as a newly allocated Byte array
        /// </summary>
        /// <returns>returns the byte array</returns>
        public byte[] ToByteArray()
        {
            var bytes = new byte[Size()];
            Marshal.Copy(Pointer(), bytes, 0, Size());
            return bytes;
        }

        private void Release()
        {
            if ((Pointer() != IntPtr.Zero) && _ownsMemory)
            {
                Marshal.FreeHGlobal(Pointer());
                SetPointer(IntPtr.Zero);
                _ownsMemory = false;
            }
        }

        private void SetPointer(IntPtr ptr)
        {
            _ptr = ptr;
        }
        
        /// <summary>
        ///     Function to get the pointer to the encapsulated memory
        /// </summary>
        /// <returns> Memory pointer to the encapsulated memory</returns>
        public IntPtr Pointer()
        {
            return this._ptr;
        }
        
        /// <summary>
        ///     Function to get the size of the encapsulated memory
        /// </summary>
        /// <returns> Returns the size of the encapsulated memory</returns>

        public int Size()
        {
            return Marshal.SizeOf<T>();
        }
    }
}
