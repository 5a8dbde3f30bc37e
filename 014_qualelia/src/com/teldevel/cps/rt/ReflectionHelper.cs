/*
 * Converts marshaled structures to raw bytes and reads instance members, public or not, through
 * reflection. GetModuleHandle uses those reads to pull a native pointer out of runtime-internal
 * fields of a module's handle.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace com.teldevel.cps.rt
{
    public class ReflectionHelper
    {
        public static byte[] StructToBytes(object anyType)
        {
            int rawsize = Marshal.SizeOf(anyType);
            byte[] bytes = new byte[rawsize];

            IntPtr buffer = Marshal.AllocHGlobal(rawsize);
            // Passing false here skips the cleanup, since the fresh unmanaged buffer holds no
            // prior contents.
            Marshal.StructureToPtr(anyType, buffer, false);
            Marshal.Copy(buffer, bytes, 0, rawsize);
            Marshal.FreeHGlobal(buffer);

            return bytes;
        }

        public static object GetPropertyValue(object src, string propName)
        {
            // Gives null both when no instance property of that name exists and when its value is
            // null. GetFieldValue behaves the same way for fields.
            var value = src
               .GetType()
               .GetProperty(propName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
               ?.GetValue(src);
            return value;
        }
        public static object GetFieldValue(object src, string fieldName)
        {
            return src
               .GetType()
               .GetField(fieldName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)?
               .GetValue(src);
        }
        public static IntPtr GetModuleHandle(Module module)
        {
            // m_ptr is a private runtime field read by name. It may hold a raw IntPtr or a
            // RuntimeModule object, and both shapes are handled below.
            object propM_ptr = GetFieldValue(module.ModuleHandle, "m_ptr");
            if (propM_ptr == null)
            {
                throw new Exception("Could not find m_ptr field of module " + module);
            }
            if (propM_ptr is IntPtr)
            {
                return (IntPtr)propM_ptr;
            }
            // RuntimeModule is an internal type, so it is matched by its full name instead of with
            // is.
            if (propM_ptr.GetType().ToString() == "System.Reflection.RuntimeModule")
            {
                return (IntPtr)GetFieldValue(propM_ptr, "m_pData");
            }
             
            // Any other shape yields IntPtr.Zero rather than an exception.
            return IntPtr.Zero;
        }

        public static Module GetCurrentModule()
        {
            // Returns the module that contains this helper's own method, not the caller's module.
            return MethodBase.GetCurrentMethod().Module;
        }
    }
}
