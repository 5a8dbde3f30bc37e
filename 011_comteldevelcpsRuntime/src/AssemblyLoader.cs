/*
 * Loads an assembly image fetched from the session by resource id and answers AssemblyResolve
 * requests whose full name matches it. Initialize must run first, because ResolveAssembly reads
 * loadedAssembly.
 */
using System;

using com.teldevel.cps.Runtime;

namespace com.teldevel.cps.Runtime
{
	internal static class AssemblyLoader
	{
		internal static void Initialize(CpsSession session)
		{
			if (assemblyResourceId != -1)
			{
				// The assembly is loaded before the handler is attached, so loadedAssembly is set
				// whenever ResolveAssembly can be called.
				loadedAssembly = LoadAssembly(session);
				AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(ResolveAssembly);
			}
		}

		internal static System.Reflection.Assembly LoadAssembly(CpsSession session)
		{
			byte[] assemblyBytes = session.FetchBytes(assemblyResourceId);
			if (assemblyBytes.Length != 0)
			{
				return System.Reflection.Assembly.Load(assemblyBytes);
			}
			// An empty byte array falls back to the executing assembly instead of failing.
			return System.Reflection.Assembly.GetExecutingAssembly();
		}

		private static System.Reflection.Assembly ResolveAssembly(object sender, ResolveEventArgs args)
		{
			// The match is ordinal and case-insensitive; any other name returns null so other
			// resolvers can answer.
			if (string.Equals(loadedAssembly.FullName, args.Name, StringComparison.OrdinalIgnoreCase))
			{
				return loadedAssembly;
			}
			return null;
		}

		private static readonly int assemblyResourceId = -1;

		private static System.Reflection.Assembly loadedAssembly;
	}
}
