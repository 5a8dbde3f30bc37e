/*
 * Loads an assembly from a byte blob held by the runtime session and registers an AssemblyResolve
 * handler that answers requests for that assembly's full name. Initialize must run before the
 * handler is used, because the handler reads the stored assembly. Initialize only does this work
 * when initState differs from the -1 set by the static constructor.
 */
using System;
using System.Reflection;

namespace com.teldevel.cps.rt
{
	internal static class AssemblyLoader
	{
		static AssemblyLoader()
		{
			AssemblyLoader.initState = -1;
		}

		internal static System.Reflection.Assembly LoadAssemblyFromSession(RuntimeSession session)
		{
			// An empty blob falls back to the currently executing assembly instead of calling
			// Assembly.Load.
			byte[] array = session.FetchBlob(AssemblyLoader.initState);
			bool flag = array.Length != 0;
			System.Reflection.Assembly result;
			if (flag)
			{
				result = System.Reflection.Assembly.Load(array);
			}
			else
			{
				result = System.Reflection.Assembly.GetExecutingAssembly();
			}
			return result;
		}

		private static System.Reflection.Assembly ResolveLoadedAssembly(object sender, ResolveEventArgs args)
		{
			// The name match ignores case; any other requested name returns null so that other
			// resolvers can answer.
			bool flag = string.Equals(AssemblyLoader.loadedAssembly.FullName, args.Name, StringComparison.OrdinalIgnoreCase);
			System.Reflection.Assembly result;
			if (flag)
			{
				result = AssemblyLoader.loadedAssembly;
			}
			else
			{
				result = null;
			}
			return result;
		}

		internal static void Initialize(RuntimeSession session)
		{
			bool flag = AssemblyLoader.initState != -1;
			if (flag)
			{
				AssemblyLoader.loadedAssembly = AssemblyLoader.LoadAssemblyFromSession(session);
				AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(AssemblyLoader.ResolveLoadedAssembly);
			}
		}

		private static System.Reflection.Assembly loadedAssembly;

		private static int initState;
	}
}
