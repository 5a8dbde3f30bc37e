using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace com.teldevel.cps.rt
{
    public class ReflectionHelper
    {
        public static Module GetCurrentModule()
        {
            return MethodBase.GetCurrentMethod().Module;
        }

        /// <summary>
        /// Returns the virtual address where <paramref name="module"/> is mapped.
        /// </summary>
        public static IntPtr GetModulePointer(Module module)
        {
            // This reads a non-public runtime field by name. The result depends on the runtime's
            // internal layout.
            object? result = GetFieldValue(module.ModuleHandle, "m_ptr");
            if (result == null)
            {
                throw new Exception("Could not find m_ptr field of module " + module.ToString());
            }

            if (result is IntPtr ptr)
            {
                return ptr;
            }

            // Linux doesn't get the m_ptr as this, but rather as a RuntimeModule object...
            if (result.GetType().ToString() == "System.Reflection.RuntimeModule")
            {
                // On this path the pointer sits one level deeper, in the m_pData field of the
                // runtime module object.
                return (IntPtr) GetFieldValue(result, "m_pData");
            }

            // Zero means the field had an unexpected type.
            return IntPtr.Zero;
        }

        /// <summary>
        /// Returns the value of a public or private field
        /// based on their name.
        /// </summary>
        public static object? GetFieldValue(object source, string name)
        {
            FieldInfo? field = source.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            // Returns null both when the field does not exist and when its value is null.
            return field == null ? field : field.GetValue(source);
        }

        /// <summary>
        /// Returns <paramref name="structure"/> in the form of a C byte array.
        /// </summary>
        public static byte[] StructureToBytes(object structure)
        {
            // Uses the marshalled size, which can differ from the managed size.
            int size = Marshal.SizeOf(structure);
            byte[] arr = new byte[size];

            IntPtr ptr = Marshal.AllocHGlobal(size);

            // Copy object byte-to-byte to unmanaged memory.
            Marshal.StructureToPtr(structure, ptr, false);

            // Copy data from unmanaged memory to managed buffer.
            Marshal.Copy(ptr, arr, 0, size);

            // Release unmanaged memory.
            Marshal.FreeHGlobal(ptr);

            return arr;
        }

        /// <summary>
        /// Returns the getter of a public or private property
        /// based on their name. Does not support indexers.
        /// </summary>
        public static object? GetPropertyValue(object source, string name)
        {
            PropertyInfo? property = source.GetType().GetProperty(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            // Returns null both when the property does not exist and when its value is null.
            return property == null ? property : property.GetValue(source);
        }
    }
}
