/*
 * Reads instance fields and properties by name, including non-public ones, and converts values to
 * raw pointers or bytes for native calls.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace com.teldevel.cps.Runtime
{
    public class ReflectionHelper
    {
        public static object GetFieldValue( object obj, string name )
        {
            // Looks only at the object's runtime type, so private fields declared on a base class
            // are not found; a missing field returns null, just as a field holding null does.
            FieldInfo field = obj.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if ( field == null )
            {
                return field;
            }
            return field.GetValue( obj );
        }

        public static object GetPropertyValue(object obj, string name)
        {
            // Same as GetFieldValue: null for a missing property or a null value.
            PropertyInfo property = obj.GetType().GetProperty(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);
            if (property == null)
            {
                return property;
            }
            return property.GetValue(obj);
        }

        public static byte[] StructureToBytes(object structure)
        {
            // The size and bytes follow the marshalled layout, which can differ from the managed
            // layout, e.g. for bool or string fields.
            int num = Marshal.SizeOf(structure);
            byte[] array = new byte[num];
            IntPtr intPtr = Marshal.AllocHGlobal(num);
            Marshal.StructureToPtr(structure, intPtr, false);
            Marshal.Copy(intPtr, array, 0, num);
            Marshal.FreeHGlobal(intPtr);
            return array;
        }

        public static IntPtr GetModuleNativePointer(Module module)
        {
            // ModuleHandle is boxed here, and its m_ptr field is read by reflection; the code
            // accepts either a raw IntPtr or a RuntimeModule object in that field.
            object obj = GetFieldValue(module.ModuleHandle, "m_ptr");
            if (obj == null)
            {
                throw new Exception("Could not find m_ptr field of module " + module);
            }
            if (obj is IntPtr)
            {
                return (IntPtr)obj;
            }
            if (obj.GetType().ToString() == "System.Reflection.RuntimeModule")
            {
                // For a RuntimeModule the native pointer is read from that object's m_pData field.
                return (IntPtr)GetFieldValue(obj, "m_pData");
            }
            return IntPtr.Zero;
        }

        public static Module GetCurrentModule()
        {
            // GetCurrentMethod runs inside this helper, so the result is the module that holds
            // ReflectionHelper, not the caller's module.
            return MethodBase.GetCurrentMethod().Module;
        }
    }
}
