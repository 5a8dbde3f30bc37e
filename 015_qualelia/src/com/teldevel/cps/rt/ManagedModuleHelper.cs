using System;
using System.Reflection;

namespace com.teldevel.cps.rt
{
    public class ManagedModuleHelper
    {
        /// <summary>
        /// Marshals into a temporary unmanaged buffer and copies it out. The result length is
        /// Marshal.SizeOf of the value.
        /// </summary>
        public static byte[] StructureToBytes(object structure)
        {
            int size = System.Runtime.InteropServices.Marshal.SizeOf(structure);
            byte[] bytes = new byte[size];
            nint buffer = System.Runtime.InteropServices.Marshal.AllocHGlobal(size);
            System.Runtime.InteropServices.Marshal.StructureToPtr(structure, buffer, false);
            System.Runtime.InteropServices.Marshal.Copy(buffer, bytes, 0, size);
            System.Runtime.InteropServices.Marshal.FreeHGlobal(buffer);
            return bytes;
        }

        /// <summary>
        /// Returns null when there is no property with that name, public or not.
        /// </summary>
        public static object GetPropertyValue(object target, string name)
        {
            PropertyInfo property = target.GetType().GetProperty(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            if (property == null)
            {
                return property;
            }
            return property.GetValue(target);
        }

        public static Module GetCurrentModule()
        {
            return MethodBase.GetCurrentMethod().Module;
        }

        /// <summary>
        /// Reads non-public runtime fields. This returns IntPtr.Zero when the field is neither a
        /// pointer nor a RuntimeModule.
        /// </summary>
        public static nint GetModulePointer(Module module)
        {
            object value = GetFieldValue(module.ModuleHandle, "m_ptr");
            if (value == null)
            {
                throw new Exception("Could not find m_ptr field of module " + module.ToString());
            }

            if (value is nint)
            {
                return (nint)value;
            }

            if (value.GetType().ToString() == "System.Reflection.RuntimeModule")
            {
                return (nint)GetFieldValue(value, "m_pData");
            }

            return System.IntPtr.Zero;
        }

        /// <summary>
        /// Returns null when there is no field with that name, public or not.
        /// </summary>
        public static object GetFieldValue(object target, string name)
        {
            FieldInfo field = target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            if (field == null)
            {
                return field;
            }
            return field.GetValue(target);
        }
    }
}
