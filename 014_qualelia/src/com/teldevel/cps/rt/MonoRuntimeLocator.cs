/*
 * Finds the loaded Mono runtime library in the current process and exposes four of its entry
 * points by name through IMonoBindings. CreateBindings picks the Unix implementation when the
 * platform reports Unix, and the default implementation otherwise. The default one tries two
 * Windows DLL names in order. The Unix one searches the process's modules and, if none matches,
 * /proc/<pid>/maps. Callers should check IsAvailable before using the Get methods, which return
 * whatever the lookup gives for the stored handle.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;

namespace com.teldevel.cps.rt
{
	public partial class MonoRuntimeLocator
	{
		public static MonoRuntimeLocator.IMonoBindings CreateBindings()
		{
			PlatformID platform = Environment.OSVersion.Platform;
			MonoRuntimeLocator.IMonoBindings result;
			if (platform == PlatformID.Unix)
			{
				result = new MonoRuntimeLocator.UnixMonoBindings();
			}
			else
			{
				result = new MonoRuntimeLocator.DefaultMonoBindings();
			}
			return result;
		}

		private static IntPtr LoadWindowsMonoLibrary()
		{
			IntPtr intPtr = MonoRuntimeLocator.e1Rdnv5ajMqxM5HR01qf1("mono-2.0-bdwgc.dll");
			bool flag = intPtr == IntPtr.Zero;
			if (flag)
			{
				intPtr = MonoRuntimeLocator.e1Rdnv5ajMqxM5HR01qf1("mono-2.0-sgen.dll");
			}
			return intPtr;
		}

		protected static bool IsMacOS()
		{
			return RuntimeInformation.IsOSPlatform(OSPlatform.OSX);
		}

		/// <summary>
		/// Any name starting with "mono", "mono-sgen" included, counts as the main executable.
		/// Library names are matched by substring and clear the flag. Module names are bare file
		/// names, while maps lines give full paths, so for maps only the substring rules normally
		/// match.
		/// </summary>
		private static bool IsMonoModuleName(string name, ref bool isMainExecutable)
		{
			bool flag = name.StartsWith("mono");
			bool result;
			if (flag)
			{
				isMainExecutable = true;
				result = true;
			}
			else
			{
				bool flag2 = name.StartsWith("mono-sgen");
				if (flag2)
				{
					isMainExecutable = true;
					result = true;
				}
				else
				{
					isMainExecutable = false;
					bool flag3 = name.Contains("libmonobdwgc-2.0");
					if (flag3)
					{
						result = true;
					}
					else
					{
						bool flag4 = name.Contains("libmonosgen-2.0");
						result = flag4;
					}
				}
			}
			return result;
		}

		private static IntPtr FindMonoInProcessMaps(ref bool isMainExecutable)
		{
			Process process = new Process
			{
				StartInfo = 
				{
					FileName = "/bin/bash"
				}
			};
			ProcessStartInfo startInfo = process.StartInfo;
			string str = "-c 'cat /proc/";
			int id = Process.GetCurrentProcess().Id;
			startInfo.Arguments = str + id.ToString() + "/maps'";
			process.StartInfo.UseShellExecute = false;
			process.StartInfo.RedirectStandardOutput = true;
			process.Start();
			StringReader stringReader = new StringReader(process.StandardOutput.ReadToEnd());
			// Group 1 needs at least four word characters before a dash, and group 2 is a later
			// non-space token containing "mono". For "7f00a000-7f00b000 r-xp 00000000 08:01 42
			// /usr/lib/libmonosgen-2.0.so.1", group 2 is the library path, which IsMonoModuleName
			// accepts with isMainExecutable set to false.
			Regex regex = new Regex("(\\w{4,})-[A-Za-z0-9\\s.,:-]*(\\S{1,}mono\\S{1,})", RegexOptions.Compiled | RegexOptions.IgnoreCase);
			string text;
			while ((text = stringReader.ReadLine()) != null)
			{
				Match match = regex.Match(text);
				bool flag = match.Success && MonoRuntimeLocator.IsMonoModuleName(match.Groups[2].Value, ref isMainExecutable);
				if (flag)
				{
					return MonoRuntimeLocator.Pqd_OUPl1TLK5me41PvW.SPL7J79W6krH1LDKdSi(match.Groups[2].Value, 6);
				}
			}
			// When no line matches, the flag is cleared and the handle is zero, so IsAvailable
			// reports false.
			isMainExecutable = false;
			return IntPtr.Zero;
		}

		private static IntPtr LocateMonoLibrary(ref bool isMainExecutable)
		{
			isMainExecutable = false;
			IntPtr result = IntPtr.Zero;
			ProcessModule monoModule = null;
			foreach (object obj in Process.GetCurrentProcess().Modules)
			{
				ProcessModule processModule = (ProcessModule)obj;
				bool flag = MonoRuntimeLocator.IsMonoModuleName(processModule.ModuleName, ref isMainExecutable);
				if (flag)
				{
					monoModule = processModule;
					break;
				}
			}
			bool flag2 = monoModule != null;
			if (flag2)
			{
				// On macOS, null is passed instead of the module's file path; elsewhere the
				// matched module's full path is opened.
				result = MonoRuntimeLocator.Pqd_OUPl1TLK5me41PvW.SPL7J79W6krH1LDKdSi(MonoRuntimeLocator.IsMacOS() ? null : monoModule.FileName, 6);
			}
			else
			{
				// When no module matched, macOS stops with a zero handle, and other Unix systems
				// fall back to the maps scan.
				bool flag3 = !MonoRuntimeLocator.IsMacOS();
				if (flag3)
				{
					result = MonoRuntimeLocator.FindMonoInProcessMaps(ref isMainExecutable);
				}
			}
			return result;
		}

		private class UnixMonoBindings : MonoRuntimeLocator.IMonoBindings
		{
			public UnixMonoBindings()
			{
				this.libraryHandle = IntPtr.Zero;
				// The shared Pqd_OUPl1TLK5me41PvW binding must exist before LocateMonoLibrary
				// runs, because that method calls through it. Each new instance replaces the
				// static binding.
				MonoRuntimeLocator.Pqd_OUPl1TLK5me41PvW = NativeBindingFactory.CreateBinding();
				this.libraryHandle = MonoRuntimeLocator.LocateMonoLibrary(ref this.isMainExecutable);
			}

			public bool IsAvailable()
			{
				// A main-executable match counts as available even when opening returned a zero
				// handle.
				return this.libraryHandle != IntPtr.Zero || this.isMainExecutable;
			}

			public IntPtr GetCompileMethod()
			{
				return MonoRuntimeLocator.Pqd_OUPl1TLK5me41PvW.waW5n13pP8Iuse6(this.libraryHandle, "mono_compile_method");
			}

			public IntPtr GetMethodHeader()
			{
				return MonoRuntimeLocator.Pqd_OUPl1TLK5me41PvW.waW5n13pP8Iuse6(this.libraryHandle, "mono_method_get_header");
			}

			public IntPtr GetImageLoaded()
			{
				return MonoRuntimeLocator.Pqd_OUPl1TLK5me41PvW.waW5n13pP8Iuse6(this.libraryHandle, "mono_image_loaded");
			}

			public IntPtr GetClassGetImage()
			{
				return MonoRuntimeLocator.Pqd_OUPl1TLK5me41PvW.waW5n13pP8Iuse6(this.libraryHandle, "mono_class_get_image");
			}

			/// <summary>
			/// When the object is collected, a nonzero handle is handed to ukA93wnKIXSK.
			/// </summary>
			~UnixMonoBindings()
			{
				bool flag = this.libraryHandle != IntPtr.Zero;
				if (flag)
				{
					MonoRuntimeLocator.Pqd_OUPl1TLK5me41PvW.ukA93wnKIXSK(this.libraryHandle);
				}
			}

			private IntPtr libraryHandle;

			private bool isMainExecutable;
		}

		private class DefaultMonoBindings : MonoRuntimeLocator.IMonoBindings
		{
			public DefaultMonoBindings()
			{
				this.libraryHandle = IntPtr.Zero;
				this.libraryHandle = MonoRuntimeLocator.LoadWindowsMonoLibrary();
			}

			public bool IsAvailable()
			{
				return this.libraryHandle != IntPtr.Zero;
			}

			public IntPtr GetImageLoaded()
			{
				return MonoRuntimeLocator.gwjeLpBUhiymeS1kx2pC(this.libraryHandle, "mono_image_loaded");
			}

			public IntPtr GetMethodHeader()
			{
				return MonoRuntimeLocator.gwjeLpBUhiymeS1kx2pC(this.libraryHandle, "mono_method_get_header");
			}

			public IntPtr GetClassGetImage()
			{
				return MonoRuntimeLocator.gwjeLpBUhiymeS1kx2pC(this.libraryHandle, "mono_class_get_image");
			}

			public IntPtr GetCompileMethod()
			{
				return MonoRuntimeLocator.gwjeLpBUhiymeS1kx2pC(this.libraryHandle, "mono_compile_method");
			}

			private IntPtr libraryHandle;
		}
	}
}
