/*
 * Reads instance members by name through reflection, including non-public ones, and uses this to
 * pull the runtime's raw pointer out of a Module handle. It also copies a marshallable struct into
 * a byte array.
 */
using System;
using System.Reflection;
using System.Linq;
using System.Runtime.InteropServices;

namespace com.teldevel.cps.rt {

    public class ReflectionHelper {

		public static object GetPropertyValue(object obj, string name) {
			// A missing name returns null, which callers cannot tell apart from a member whose
			// value is null.
			var prop = obj.GetType().GetProperty(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
			if (prop == null) return null;

			return prop.GetValue(obj);
		}

		public static object GetFieldValue(object obj, string name) {
			var field = obj.GetType().GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
			if (field == null) return null;

			return field.GetValue(obj);
		}

        public static Module GetCurrentModule() {
            return System.Reflection.MethodBase.GetCurrentMethod().Module;
        }

        public static IntPtr GetModulePointer(Module mod) {
            // ModuleHandle is a struct, so it is boxed here and its private m_ptr field is read
            // from that copy.
            var ptr = GetFieldValue(mod.ModuleHandle, "m_ptr");
            if (ptr == null)
            {
                throw new Exception("Could not find m_ptr field of module " + mod.ToString());
            }
            /* If this function returns a pointer directly, like in .NET, return it */
            if (ptr is IntPtr ptrObj) return ptrObj;
            /* Otherwise, it should be a RuntimeModule object, and we need to get m_pData from it */
            if (ptr.GetType().ToString() == "System.Reflection.RuntimeModule") {
                // The cast unboxes m_pData and throws if that field is missing.
                var handle = GetFieldValue(ptr, "m_pData");
                return (IntPtr)handle;
            }
            // Any other field type yields a zero pointer rather than an exception.
            return IntPtr.Zero;
        }

        public static byte[] StructToBytes(object strct)
        {
            var rawsize = Marshal.SizeOf(strct);
            byte[] data = new byte[rawsize];

            // Marshals into temporary unmanaged memory and copies it out, so the bytes follow the
            // marshalled layout and not the managed one.
            IntPtr buffer = Marshal.AllocHGlobal(rawsize);
            Marshal.StructureToPtr(strct, buffer, false);
            Marshal.Copy(buffer, data, 0, rawsize);
            Marshal.FreeHGlobal(buffer);
            return data;
        }
    }
}
