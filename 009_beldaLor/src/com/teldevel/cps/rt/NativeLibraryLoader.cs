/*
 * Finds and loads the native runtime libraries by building candidate file names from a per-OS
 * descriptor and trying them across an ordered list of directories. The descriptor supplies the
 * prefix, the suffix, the bitness tag and the SDK folders. GetSearchPaths supplies the directory
 * order, and TryOpen and TryOpenInDirectory make the attempts. LoadBundledLibrary and the CTP and
 * LLVM loads detach what they open so the libraries are never unloaded, while LoadFromSearchPaths
 * and LoadNamedLibrary return handles whose finalizer will still close them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;

namespace com.teldevel.cps.rt;

public class NativeLibraryLoader
{
	/// <summary>
	/// Per-OS naming and location rules; the subclasses return constant strings, except the Windows
	/// bitness tag and SDK folders, which read process and environment state.
	/// </summary>
	private abstract class PlatformDescriptor
	{
		protected PlatformDescriptor()
		{
		}

		/// <summary>
		/// The bitness tag comes before the extension, so a 64-bit x64 Windows process gets
		/// "64.dll" and Linux gets just ".so".
		/// </summary>
		public string GetVariantSuffix()
		{
			return GetBitnessTag() + GetFileSuffix();
		}

		public abstract string GetBitnessTag();

		public abstract string GetFilePrefix();

		public abstract string GetOsTag();

		public abstract List<string> GetSdkDirectories();

		public abstract string GetFileSuffix();
	}

	private class WindowsPlatform : PlatformDescriptor
	{
		public override List<string> GetSdkDirectories()
		{
			List<string> list = new List<string>();
			// Each variable adds a folder only when set; with neither set the list is empty, and
			// GetCtpLibraryPath then throws on Windows.
			string environmentVariable = Environment.GetEnvironmentVariable("AXPROTECTOR_SDK");
			if (environmentVariable != null)
			{
				list.Add(Path.Combine(environmentVariable, "bin"));
			}
			string environmentVariable2 = Environment.GetEnvironmentVariable("ProgramFiles");
			if (environmentVariable2 != null)
			{
				list.Add(Path.Combine(environmentVariable2, "TELDEVEL-SYSTEMS/AxProtector/Devkit/bin"));
			}
			return list;
		}

		public override string GetFileSuffix()
		{
			return ".dll";
		}

		/// <summary>
		/// ARM64 is tested only inside the 64-bit branch, so a 32-bit process reports "32" whatever
		/// the CPU.
		/// </summary>
		public override string GetBitnessTag()
		{
			if (!PlatformInfo.Is64BitProcess())
			{
				return "32";
			}
			if (!PlatformInfo.IsArm64())
			{
				return "64";
			}
			return "ARM64";
		}

		public override string GetFilePrefix()
		{
			return "";
		}

		public override string GetOsTag()
		{
			return "win";
		}
	}

	private class MacPlatform : PlatformDescriptor
	{
		public override string GetFileSuffix()
		{
			return ".dylib";
		}

		public override string GetOsTag()
		{
			return "macOS";
		}

		public override List<string> GetSdkDirectories()
		{
			return new List<string> { "/Applications/TELDEVEL-SYSTEMS Devkit/AxProtector" };
		}

		public override string GetBitnessTag()
		{
			return "";
		}

		public override string GetFilePrefix()
		{
			return "lib";
		}
	}

	private class LinuxPlatform : PlatformDescriptor
	{
		public override List<string> GetSdkDirectories()
		{
			return new List<string> { "/usr/share/AxProtector" };
		}

		public override string GetBitnessTag()
		{
			return "";
		}

		public override string GetFileSuffix()
		{
			return ".so";
		}

		public override string GetOsTag()
		{
			return "lin";
		}

		public override string GetFilePrefix()
		{
			return "lib";
		}
	}

	/// <summary>
	/// Rooted Unix-style paths are checked on disk first, so a missing file costs no loader call.
	/// Relative names and Windows drive paths go straight to the loader, which may apply its own
	/// search rules.
	/// </summary>
	private static NativeLibrary.NativeLibraryHandle TryOpen(string path)
	{
		if (path.StartsWith("/") && !File.Exists(path))
		{
			return null;
		}
		return NativeLibrary.OpenLibrary(path);
	}

	/// <summary>
	/// Search order is the assembly folder, then TELDEVEL_LIBRARY_PATH entries, then the empty entry
	/// (the bare file name, left to the system loader), then the Windows SDK folders, then
	/// /usr/local/lib on macOS only.
	/// </summary>
	private static List<string> GetSearchPaths()
	{
		List<string> list = new List<string>();
		AddAssemblyDirectory(list);
		AddEnvironmentPaths(list);
		list.Add("");
		AddWindowsSdkPaths(list);
		if (PlatformInfo.IsMacOS())
		{
			list.Add("/usr/local/lib/");
		}
		return list;
	}

	/// <summary>
	/// Carries no bitness tag, e.g. "libteldevel_llvm.so" on Linux and "teldevel_llvm.dll" on
	/// Windows.
	/// </summary>
	private static string GetLlvmLibraryName(PlatformDescriptor platform)
	{
		return platform.GetFilePrefix() + "teldevel_llvm" + platform.GetFileSuffix();
	}

	private static void AddWindowsSdkPaths(List<string> paths)
	{
		if (PlatformInfo.IsWindows())
		{
			// Only the Windows SDK folders join the general search; the Mac and Linux SDK folders
			// are reached only through GetCtpLibraryPath.
			paths.AddRange(new WindowsPlatform().GetSdkDirectories());
		}
	}

	private static void AddEnvironmentPaths(List<string> paths)
	{
		string[] array = GetEnvironmentLibraryPaths();
		if (array != null)
		{
			paths.AddRange(array);
		}
	}

	private static void AddAssemblyDirectory(List<string> paths)
	{
		// Location is an empty string for an assembly loaded from bytes or bundled into a single
		// file, and then no directory is added.
		string location = Assembly.GetExecutingAssembly().Location;
		if (!string.IsNullOrEmpty(location))
		{
			string directoryName = Path.GetDirectoryName(location);
			if (directoryName != null)
			{
				paths.Add(directoryName);
			}
		}
	}

	/// <summary>
	/// The architecture tests run in sequence, and a later match overwrites an earlier one: an
	/// ARM64 process first gets "x64" from the bitness test, then "aarch64". On 64-bit ARM Linux
	/// the result is cpsrt/lin/aarch64 followed by cpsrt/lin/aarch64-musl.
	/// </summary>
	private static List<string> GetRuntimeSubdirectories()
	{
		List<string> list = new List<string>();
		string text = "x86";
		if (PlatformInfo.Is64BitProcess())
		{
			text = "x64";
		}
		if (PlatformInfo.IsArm32())
		{
			text = "armhf";
		}
		if (PlatformInfo.IsArm64())
		{
			text = "aarch64";
		}
		// These OS tags are independent of PlatformDescriptor.GetOsTag; macOS maps to "mac" here.
		string text2 = "win";
		if (PlatformInfo.IsLinux())
		{
			text2 = "lin";
		}
		if (PlatformInfo.IsMacOS())
		{
			text2 = "mac";
		}
		list.Add(Path.Combine("cpsrt", text2, text));
		if (text2 == "lin")
		{
			// Linux also gets a musl variant directory, which is tried after the plain one.
			list.Add(Path.Combine("cpsrt", text2, text + "-musl"));
		}
		return list;
	}

	/// <summary>
	/// Example: name "cpsrt" gives "cpsrt64.dll" in a 64-bit Windows process and "libcpsrt.dylib"
	/// on macOS.
	/// </summary>
	private static string GetPlatformLibraryName(string name, PlatformDescriptor platform)
	{
		return platform.GetFilePrefix() + name + platform.GetVariantSuffix();
	}

	/// <summary>
	/// Search directories form the outer loop and runtime subdirectories the inner one. For each
	/// pair, the plain name (e.g. cpsrt.dll) is tried before the variant name (cpsrt64.dll, or
	/// libcpsrt.so on Linux), each first in the subdirectory and then in the directory itself. The
	/// first library that opens is detached and returned, and the result is null if none opens.
	/// </summary>
	public static NativeLibrary.NativeLibraryHandle LoadBundledLibrary()
	{
		PlatformDescriptor platform = GetPlatform();
		string text = "cpsrt";
		string plainName = text + platform.GetFileSuffix();
		string variantName = GetPlatformLibraryName(text, platform);
		List<string> list = GetRuntimeSubdirectories();
		List<string> list2 = GetSearchPaths();
		for (int i = 0; i < list2.Count; i++)
		{
			string directory = list2[i];
			for (int j = 0; j < list.Count; j++)
			{
				string subdirectory = list[j];
				NativeLibrary.NativeLibraryHandle handle = TryOpenInDirectory(directory, plainName, subdirectory);
				if (handle != null)
				{
					handle.Detach();
					return handle;
				}
				handle = TryOpenInDirectory(directory, variantName, subdirectory);
				if (handle != null)
				{
					handle.Detach();
					return handle;
				}
			}
		}
		return null;
	}

	/// <summary>
	/// Example on Linux with the ctp folder present:
	/// /usr/share/AxProtector/ctp/pass/libteldevel_ctp.so.
	/// </summary>
	private static string GetCtpPassPath(PlatformDescriptor platform)
	{
		string cTPLibraryPath = GetCtpLibraryPath(platform);
		string fileName = GetCtpLibraryName(platform);
		return Path.Combine(cTPLibraryPath, "pass", fileName);
	}

	private static string GetLlvmPath(PlatformDescriptor platform)
	{
		string cTPLibraryPath = GetCtpLibraryPath(platform);
		// The LLVM library sits under llvm/bin on Windows and under llvm/lib elsewhere, inside the
		// same ctp directory.
		string text = (PlatformInfo.IsWindows() ? "llvm/bin" : "llvm/lib");
		string fileName = GetLlvmLibraryName(platform);
		return Path.Combine(cTPLibraryPath, text, fileName);
	}

	/// <summary>
	/// Returns the first path that opens, in GetSearchPaths order. The handle is not detached, so
	/// the library is closed once the caller drops the handle and it is finalized.
	/// </summary>
	public static NativeLibrary.NativeLibraryHandle LoadFromSearchPaths(string fileName)
	{
		List<string> list = GetSearchPaths();
		for (int i = 0; i < list.Count; i++)
		{
			string path = list[i];
			NativeLibrary.NativeLibraryHandle handle = TryOpen(Path.Combine(path, fileName));
			if (handle != null)
			{
				return handle;
			}
		}
		return null;
	}

	/// <summary>
	/// When TELDEVEL_LIBRARY_PATH is set, the stub and the bundled runtime are loaded first and their
	/// results ignored. Only the script-protection handle is returned.
	/// </summary>
	public static NativeLibrary.NativeLibraryHandle LoadScriptProtection()
	{
		if (GetEnvironmentLibraryPaths() != null)
		{
			// The stub is detached here, and LoadBundledLibrary detaches its own result, so both
			// stay loaded even though their handles are discarded.
			LoadNamedLibrary("cps_wupi_stub")?.Detach();
			LoadBundledLibrary();
		}
		return LoadNamedLibrary("wibuscriptprotection");
	}

	public static NativeLibrary.NativeLibraryHandle LoadCtpLibrary()
	{
		// teldevel_llvm must be loaded before teldevel_ctp. If it cannot be found, this throws before
		// teldevel_ctp is tried.
		PreloadLlvm();
		// The primary name is the bare file name tried over the search paths. The fallback is a
		// rooted SDK path, which Path.Combine keeps as it is, so every search entry resolves to
		// that same file.
		return LoadWithFallback(GetCtpLibraryName, GetCtpPassPath);
	}

	private static PlatformDescriptor GetPlatform()
	{
		// Any OS other than Windows and Linux gets the macOS descriptor.
		if (PlatformInfo.IsWindows())
		{
			return new WindowsPlatform();
		}
		if (PlatformInfo.IsLinux())
		{
			return new LinuxPlatform();
		}
		return new MacPlatform();
	}

	private static string GetCtpLibraryPath(PlatformDescriptor platform)
	{
		// Takes the first SDK directory, in list order, whose ctp subfolder exists, and throws
		// instead of returning null when none does.
		string val = platform.GetSdkDirectories().Select((string p1) => Path.Combine(p1, "ctp")).Where(Directory.Exists)
			.FirstOrDefault();
		return val ?? throw new DirectoryNotFoundException("Could not determine CTP library path.");
	}

	private static void PreloadLlvm()
	{
		if (LoadWithFallback(GetLlvmLibraryName, GetLlvmPath) == null)
		{
			throw new DllNotFoundException("Could not preload teldevel_llvm library");
		}
	}

	private static NativeLibrary.NativeLibraryHandle LoadWithFallback(Func<PlatformDescriptor, string> primary, Func<PlatformDescriptor, string> fallback)
	{
		PlatformDescriptor platform = GetPlatform();
		NativeLibrary.NativeLibraryHandle handle = LoadFromSearchPaths(primary(platform));
		if (handle == null)
		{
			// The fallback path is computed only when the primary search fails, so the SDK
			// directory lookup and its DirectoryNotFoundException can occur only then.
			handle = LoadFromSearchPaths(fallback(platform));
		}
		handle?.Detach();
		return handle;
	}

	private static NativeLibrary.NativeLibraryHandle TryOpenInDirectory(string directory, string fileName, string subdirectory)
	{
		NativeLibrary.NativeLibraryHandle handle = TryOpen(Path.Combine(directory, subdirectory, fileName));
		if (handle != null)
		{
			return handle;
		}
		// When the subdirectory lacks the file, the file directly inside the directory is tried.
		return TryOpen(Path.Combine(directory, fileName));
	}

	public static NativeLibrary.NativeLibraryHandle LoadNamedLibrary(string name)
	{
		// Uses the variant name, e.g. "libname.so" on Linux and "name64.dll" in a 64-bit Windows
		// process.
		return LoadFromSearchPaths(GetPlatformLibraryName(name, GetPlatform()));
	}

	private static string GetCtpLibraryName(PlatformDescriptor platform)
	{
		return platform.GetFilePrefix() + "teldevel_ctp" + platform.GetFileSuffix();
	}

	private static string[] GetEnvironmentLibraryPaths()
	{
		// The value is split on ';' on Windows and on ':' elsewhere, and the method returns null
		// when the variable is unset. A set but empty variable yields one empty entry, which
		// Path.Combine turns into the bare file name; it still counts as set in
		// LoadScriptProtection.
		return Environment.GetEnvironmentVariable("TELDEVEL_LIBRARY_PATH")?.Split(PlatformInfo.IsWindows() ? ';' : ':');
	}
}
