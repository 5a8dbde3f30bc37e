/*
 * Moves data between managed objects and unmanaged memory, and reads non-public runtime fields by
 * reflection. StructureToBytes and NativeStruct<T> both marshal a value into a block from
 * AllocHGlobal. The helper copies the block out and frees it at once, while NativeStruct keeps the
 * block and reads or copies it on demand. GetModulePointer uses GetFieldValue to pull a module's
 * native pointer out of ModuleHandle internals.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace com.teldevel.cps.rt
{
    public class MarshalHelper
    {
        public static byte[] StructureToBytes(object structure)
        {
            var size = Marshal.SizeOf(structure);
            var array = new byte[size];
            var intPtr = Marshal.AllocHGlobal(size);
            // Passing false here because the memory block was freshly allocated and never
            // initialised, so there are no old contents to release.
            Marshal.StructureToPtr(structure, intPtr, fDeleteOld: false);
            Marshal.Copy(intPtr, array, 0, size);
            Marshal.FreeHGlobal(intPtr);
            return array;
        }

        public static IntPtr GetModulePointer(Module module)
        {
            // ModuleHandle keeps its module in the private field m_ptr. Depending on the runtime,
            // that field holds either the pointer itself or a RuntimeModule object, and the two
            // branches below handle each case.
            var value = GetFieldValue(module.ModuleHandle, "m_ptr");
            if (value == null)
            {
                throw new Exception("Could not find m_ptr field of module " + module.ToString());
            }

            if (value is IntPtr)
            {
                return (IntPtr)value;
            }

            if (value.GetType().ToString() == "System.Reflection.RuntimeModule")
            {
                // In this case the pointer lives in RuntimeModule.m_pData. If that field is
                // absent, GetFieldValue returns null and unboxing it to IntPtr throws.
                return (IntPtr)GetFieldValue(value, "m_pData");
            }

            // Any other field type yields IntPtr.Zero rather than an exception.
            return IntPtr.Zero;
        }

        public static object GetFieldValue(object target, string fieldName)
        {
            var field = target.GetType().GetField(fieldName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            // A missing field returns null instead of throwing, so callers must check before using
            // the result. GetPropertyValue behaves the same way.
            if (field == null)
            {
                return field;
            }

            return field.GetValue(target);
        }

        public static Module GetCurrentModule()
        {
            // Returns the module that contains MarshalHelper itself, not the caller's module.
            return MethodBase.GetCurrentMethod().Module;
        }

        public static object GetPropertyValue(object target, string propertyName)
        {
            var property = target.GetType().GetProperty(propertyName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (property == null)
            {
                return property;
            }

            return property.GetValue(target);
        }
    }

    public partial class NativeStruct<T>
    {
        private IntPtr _pointer;

        private bool _ownsMemory;

        public NativeStruct(T value)
        {
            // Memory is taken before marshalling. If StructureToPtr throws, q7KDZdGbx_ runs and
            // the exception is rethrown unchanged.
            Allocate();
            try
            {
                Marshal.StructureToPtr(value, GetPointer(), fDeleteOld: false);
            }
            catch
            {
                q7KDZdGbx_();
                throw;
            }
        }

        private void Allocate()
        {
            // Runs first, so any block this instance already points to passes through q7KDZdGbx_
            // before a new block replaces _pointer.
            q7KDZdGbx_();
            _ownsMemory = true;
            SetPointer(Marshal.AllocHGlobal(GetSize()));
        }

        public NativeStruct()
        {
            Allocate();
        }

        private void SetPointer(IntPtr pointer)
        {
            _pointer = pointer;
        }

        public NativeStruct(IntPtr pointer)
        {
            // Wraps memory owned by the caller: _ownsMemory stays false and nothing is allocated.
            _ownsMemory = false;
            SetPointer(pointer);
        }

        public int GetSize()
        {
            return Marshal.SizeOf<T>();
        }

        public byte[] GetBytes()
        {
            var array = new byte[GetSize()];
            Marshal.Copy(GetPointer(), array, 0, GetSize());
            return array;
        }

        ~NativeStruct()
        {
            q7KDZdGbx_();
        }

        public IntPtr GetPointer()
        {
            return _pointer;
        }

        public NativeStruct(byte[] data)
        {
            // The input must be exactly Marshal.SizeOf<T>() bytes, so for a 12-byte struct an
            // array of 8 or 16 bytes is rejected.
            if (data.Length != GetSize())
            {
                throw new Exception("Invalid data");
            }

            Allocate();
            Marshal.Copy(data, 0, GetPointer(), GetSize());
        }

        public T GetValue()
        {
            // Marshals a fresh T from the bytes at the pointer on every call.
            return (T)Marshal.PtrToStructure(GetPointer(), typeof(T));
        }
    }
}
