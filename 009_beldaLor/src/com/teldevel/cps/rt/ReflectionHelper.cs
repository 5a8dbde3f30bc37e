/*
 * Reads instance members by name, public or not, copies a structure's marshalled bytes into an
 * array, and extracts the native pointer behind a Module through its ModuleHandle.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace com.teldevel.cps.rt;

public class ReflectionHelper
{
	public static object GetPropertyValue(object target, string name)
	{
		PropertyInfo property = target.GetType().GetProperty(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
		// A missing property returns null instead of throwing, and GetFieldValue treats a missing
		// field the same way.
		if (property == null)
		{
			return property;
		}
		return property.GetValue(target);
	}

	public static byte[] StructToBytes(object structure)
	{
		int num = Marshal.SizeOf(structure);
		byte[] array = new byte[num];
		IntPtr intPtr = Marshal.AllocHGlobal(num);
		Marshal.StructureToPtr(structure, intPtr, fDeleteOld: false);
		Marshal.Copy(intPtr, array, 0, num);
		Marshal.FreeHGlobal(intPtr);
		return array;
	}

	public static nint GetModulePointer(Module module)
	{
		// Reads the private m_ptr field of the ModuleHandle struct. Depending on the runtime, this
		// holds either the raw pointer or a RuntimeModule object whose m_pData field holds it; any
		// other type yields zero.
		object obj = GetFieldValue(module.ModuleHandle, "m_ptr");
		if (obj == null)
		{
			throw new Exception("Could not find m_ptr field of module " + module);
		}
		if (obj is nint)
		{
			return (nint)obj;
		}
		if (obj.GetType().ToString() == "System.Reflection.RuntimeModule")
		{
			return (nint)GetFieldValue(obj, "m_pData");
		}
		return nint.Zero;
	}

	public static Module GetCurrentModule()
	{
		return MethodBase.GetCurrentMethod().Module;
	}

	public static object GetFieldValue(object target, string name)
	{
		FieldInfo field = target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
		if (field == null)
		{
			return field;
		}
		return field.GetValue(target);
	}
}
