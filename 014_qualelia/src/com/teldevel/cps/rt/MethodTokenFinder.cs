/*
 * Maps integer tokens stored at the start of method IL to the methods of one module.
 * BuildTokenMethodMap collects every type in the module's assembly plus the module's own
 * RuntimeType, and lists the constructors and methods of each. It keeps only methods declared in
 * that module and reads a token from any body whose first eight IL bytes equal a fixed marker.
 * When two methods carry the same token, the first one seen is kept.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace com.teldevel.cps.rt
{
	internal class MethodTokenFinder
	{
		/// <summary>
		/// GetLoadableTypes keeps the types that did load; this method instead rethrows the first
		/// loader exception when any type fails. BuildTokenMethodMap therefore works only from a
		/// complete type list.
		/// </summary>
		private static IEnumerable<Type> GetTypesStrict(Assembly assembly)
		{
			bool flag = assembly == null;
			if (flag)
			{
				throw new ArgumentNullException("assembly");
			}
			Type[] result;
			try
			{
				result = assembly.GetTypes();
			}
			catch (ReflectionTypeLoadException ex)
			{
				foreach (Exception loaderException in ex.LoaderExceptions)
				{
					throw loaderException;
				}
				throw;
			}
			return result;
		}

		private static IEnumerable<Type> GetLoadableTypes(Assembly assembly)
		{
			bool flag = assembly == null;
			if (flag)
			{
				throw new ArgumentNullException("assembly");
			}
			Type[] types;
			try
			{
				types = assembly.GetTypes();
			}
			catch (ReflectionTypeLoadException ex)
			{
				types = ex.Types;
			}
			return from type in types
			where type != null
			select type;
		}

		public static Dictionary<int, MethodBase> BuildTokenMethodMap(Module module)
		{
			Dictionary<int, MethodBase> dictionary = new Dictionary<int, MethodBase>();
			List<Type> types = (from t in MethodTokenFinder.GetTypesStrict(module.Assembly)
			select t).ToList<Type>();
			// RuntimeType is read through reflection from a property that may be non-public. When
			// the property is absent, the null added here is skipped by the type == null check
			// below.
			types.Add(MethodTokenFinder.GetModuleRuntimeType(module));
			for (int i = 0; i < types.Count; i++)
			{
				Type type = types[i];
				bool flag2 = type == null;
				if (!flag2)
				{
					List<MethodBase> methods = MethodTokenFinder.GetAllMethods(type);
					for (int j = 0; j < methods.Count; j++)
					{
						MethodBase methodBase = methods[j];
						bool flag3 = methodBase.Module != module;
						if (!flag3)
						{
							int? token = MethodTokenFinder.GetMethodToken(methodBase);
							bool flag4 = token == null;
							if (!flag4)
							{
								bool flag5 = !dictionary.ContainsKey(token.GetValueOrDefault());
								if (flag5)
								{
									dictionary.Add(token.GetValueOrDefault(), methodBase);
								}
							}
						}
					}
				}
			}
			return dictionary;
		}

		private static int? GetMethodToken(MethodBase method)
		{
			MethodBody methodBody = method.GetMethodBody();
			bool flag = methodBody == null;
			int? result;
			if (flag)
			{
				result = default(int?);
			}
			else
			{
				byte[] ilasByteArray = methodBody.GetILAsByteArray();
				bool flag2 = ilasByteArray == null;
				if (flag2)
				{
					result = default(int?);
				}
				else
				{
					// A body shorter than 12 bytes cannot hold the 8-byte marker plus the 4-byte
					// token at offset 8. BitConverter reads both values in the host's byte order.
					bool flag3 = ilasByteArray.Length >= 12 && BitConverter.ToUInt64(ilasByteArray, 0) == 18157383382357244923UL;
					if (flag3)
					{
						result = new int?(BitConverter.ToInt32(ilasByteArray, 8));
					}
					else
					{
						result = default(int?);
					}
				}
			}
			return result;
		}

		private static List<MethodBase> GetAllMethods(Type type)
		{
			List<MethodBase> list = new List<MethodBase>();
			list.AddRange(type.GetConstructors(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static));
			list.AddRange(type.GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static));
			return list;
		}

		public static Type GetModuleRuntimeType(Module module)
		{
			PropertyInfo property = module.GetType().GetProperty("RuntimeType", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			bool flag = property == null;
			Type result;
			if (flag)
			{
				result = null;
			}
			else
			{
				result = (property.GetValue(module) as Type);
			}
			return result;
		}
	}
}
