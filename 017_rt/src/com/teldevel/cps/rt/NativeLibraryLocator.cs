/*
 * Finds and opens the teldevel native libraries by trying candidate paths in a fixed order until
 * the loader returns a module. Candidate directories come from the executing assembly's folder,
 * TELDEVEL_LIBRARY_PATH, the bare file name for the system's own search, and per-platform SDK
 * folders. A platform profile supplies the file prefix, the suffix and the SDK locations.
 * LoadCtpLibrary first preloads teldevel_llvm and then opens teldevel_ctp, falling back to the
 * SDK's release folders when the plain name is not found. Handles kept for the process are marked
 * released so their finalizers do not close them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace com.teldevel.cps.rt {
	/// <summary>
	/// Responsible for loading teldevel_ctp library from available paths
	/// </summary>
	public class NativeLibraryLocator {

		/// <summary>
		/// TELDEVEL_LIBRARY_PATH is optional; when it is unset no directories are added.
		/// </summary>
		private static void AddEnvLibraryPath(List<string> paths) {
			var libPaths = GetDownloadPaths();
			if (libPaths == null) {
				return;
			}
			paths.AddRange(libPaths);
		}

		/// <summary>
		/// The stub and runtime are loaded only when TELDEVEL_LIBRARY_PATH is set, and before the
		/// script protection library is looked up. Their handles are dropped, so they stay loaded
		/// only if marked released.
		/// </summary>
		public static NativeLibrary.NativeLibraryHandle LoadScriptProtection() {
			if (GetDownloadPaths() != null) {
				LoadLibraryByName("cps_wupi_stub")?.MarkReleased();
				LoadRuntimeLibrary();
			}
			// The returned script protection handle is not marked released, so the caller must
			// keep it alive or call MarkReleased to keep the module open.
			return LoadLibraryByName("wibuscriptprotection");
		}

		public static NativeLibrary.NativeLibraryHandle LoadCtpLibrary() {
			// The LLVM library has to be loaded before teldevel_ctp, and this throws if it cannot be
			// found.
			PreloadCpsrt();
			// Both name builders are passed as functions, so the release path, and with it
			// GetSdkPath's exception, is only computed when the search paths fail.
			return LoadLib(p => GetCtpLibName(p), p => GetReleasePath(p));
		}

		private static string CreateLibraryName(string lib, PlatformProfile platform)
		{
			// Unlike the ctp and LLVM names, this adds the architecture suffix. For example,
			// cps_wupi_stub becomes cps_wupi_stub64.dll on 64-bit Windows and libcps_wupi_stub.so
			// on Linux.
			return (platform.GetFilePrefix()) + lib + platform.GetFullSuffix();
		}

		private static void AddPathForAssembly(List<string> paths) {
			var assemblyPath = Assembly.GetExecutingAssembly().Location;
			// Location can be empty, for example for an assembly loaded from bytes, and then no
			// directory is added.
			if (string.IsNullOrEmpty(assemblyPath)) {
				return;
			}
			var dir = Path.GetDirectoryName(assemblyPath);
			if (dir != null) {
				paths.Add(dir);
			}
		}
		
		private static NativeLibrary.NativeLibraryHandle LoadLib(Func<PlatformProfile, string> p1, Func<PlatformProfile, string> p2) {
			var platform = CreatePlatform();
			// When p2 yields an absolute path, Path.Combine in LoadLibraryFromSearchPaths discards
			// each search directory, so the same file is tried once per search entry.
			var lib = LoadLibraryFromSearchPaths(p1.Invoke(platform));
			if (lib == null) {
				lib = LoadLibraryFromSearchPaths(p2.Invoke(platform));
			}
			// Marking released here keeps the module loaded even though PreloadCpsrt drops its
			// handle.
			lib?.MarkReleased();
			return lib;
		}

		public static NativeLibrary.NativeLibraryHandle LoadLibraryByName(string name) {
			return LoadLibraryFromSearchPaths(CreateLibraryName(name, CreatePlatform()));
		}

		private static string GetSdkPath(PlatformProfile platform) {
			var paths = platform.GetSearchPaths();
			// The first existing ctp folder wins, e.g. /usr/share/AxProtector/ctp on Linux. On
			// Windows the order from GetSearchPaths decides between the two candidates.
			var sdkPath = paths.Select(p => Path.Combine(p, "ctp")).Where(Directory.Exists).FirstOrDefault();
			if (sdkPath == null) {
                throw new DirectoryNotFoundException("Could not determine CTP library path.");
            }

			return sdkPath;
		}

		private static string GetReleasePath(PlatformProfile platform) {
			var sdkPath = GetSdkPath(platform);
			var libraryName = GetCtpLibName(platform);
			return Path.Combine(sdkPath, "pass", libraryName);
		}

        private const string EnvVarLibPath = "TELDEVEL_LIBRARY_PATH";

        private static string[] GetDownloadPaths() {
            // The list separator follows the OS convention. An empty entry, as from a doubled
            // separator, becomes an empty directory and so a bare-name lookup.
            return Environment.GetEnvironmentVariable(EnvVarLibPath)?.Split(PlatformChecks.IsWindows() ? ';' : ':');
        }

        private static string GetLLVMLibName(PlatformProfile platform) {
			return (platform.GetFilePrefix()) + "teldevel_llvm" + platform.GetFileSuffix();
		}

		private static string GetLLVMReleasePath(PlatformProfile platform) {
			var sdkPath = GetSdkPath(platform);
			// Resolves to <sdk>/llvm/bin on Windows and to <sdk>/llvm/lib elsewhere.
			var dir = PlatformChecks.IsWindows() ? "llvm/bin" : "llvm/lib";
			var libraryName = GetLLVMLibName(platform);
			return Path.Combine(sdkPath, dir, libraryName);
		}

		private static List<string> GetDownloadPlatforms() {
			var platforms = new List<string>();
			var architecture = "x86";
			// Later checks override earlier ones. An Arm64 process passes Is64Bit and then ends as
			// aarch64, while a 32-bit ARM process ends as armhf. For example, Linux on Arm64
			// yields cpsrt/lin/aarch64 followed by cpsrt/lin/aarch64-musl.
			if (PlatformChecks.Is64Bit()) {
				architecture = "x64";
			}
			if (PlatformChecks.IsArm()) {
 				architecture = "armhf";
			}
			if (PlatformChecks.IsArm64()) {
 				architecture = "aarch64";
			}
            var platform = "win";
			if (PlatformChecks.IsLinux()) {
				platform = "lin";
			}
			if (PlatformChecks.IsMacOs()) {
				platform = "mac";
			}
			platforms.Add(Path.Combine("cpsrt", platform, architecture));

			// Linux adds a second, musl variant directory that is tried after the plain one.
			if (platform == "lin") {
				platforms.Add(Path.Combine("cpsrt", platform, architecture + "-musl"));
			}
			return platforms;
		}

		public static NativeLibrary.NativeLibraryHandle LoadRuntimeLibrary() {
			var platform = CreatePlatform();
			const string prefix = "cpsrt";
            // backupLib has no prefix and no architecture suffix (cpsrt.dll, cpsrt.so), while lib
            // has both, e.g. cpsrt64.dll on 64-bit Windows and libcpsrt.so on Linux. The
            // unprefixed name is tried first at every location.
            var backupLib = prefix + platform.GetFileSuffix();
            var lib = CreateLibraryName(prefix, platform);
			var platforms = GetDownloadPlatforms();
            var paths = GetPathsForDownloadedLib();
            // Search directories form the outer loop, so every platform subfolder of the assembly
            // folder is tried before any directory from the environment variable.
            for (int i = 0; i < paths.Count; ++i) {
                var path = paths[i];
                for (int j = 0; j < platforms.Count; j++) {
                    var arch = platforms[j];
                    var library = LoadLibWithArch(path, backupLib, arch);
                    if (library != null)
                    {
                        library.MarkReleased();
                        return library;
                    }
                    library = LoadLibWithArch(path, lib, arch);
                    if (library != null)
                    {
                        library.MarkReleased();
                        return library;
                    }
                }
            }
			return null;
		}

        static NativeLibrary.NativeLibraryHandle LoadLibWithArch(string basePath, string libName, string arch) {
			// Tries <base>/<arch>/<name> and then <base>/<name>. With an empty base, both become
			// relative or bare-name loads.
			var path = Path.Combine(basePath, arch, libName);
            var library = LoadCandidateLib(path);
            if (library != null)
            {
                return library;
            }

            path = Path.Combine(basePath, libName);
            return LoadCandidateLib(path);
        }

        static NativeLibrary.NativeLibraryHandle LoadCandidateLib(string path) {
            // Only slash-rooted paths are checked on disk first. Relative names and Windows drive
            // paths go straight to the loader, so the OS search rules can apply.
            if (path.StartsWith("/") && !File.Exists(path)) {
                return null;
            }
			return NativeLibrary.OpenLibrary(path);
		}

		static void AddPlatformSpecificPaths(List<string> paths) {
			// Only Windows folds its SDK bin folders into the general search. On Linux and macOS
			// those folders are used only by GetSdkPath.
			if (PlatformChecks.IsWindows()) {
				paths.AddRange(new WindowsPlatformProfile().GetSearchPaths());
			}
		}

		static PlatformProfile CreatePlatform() {
			if (PlatformChecks.IsWindows()) {
				return new WindowsPlatformProfile();
			}
			if (PlatformChecks.IsLinux()) {
				return new LinuxPlatformProfile();
			}
			return new MacPlatformProfile();
		}

		/// <summary>
		/// Gets the loading paths to try to find the library in.
		/// </summary>
		/// <returns>The paths for downloaded library.</returns>
		private static List<string> GetPathsForDownloadedLib() {
			var paths = new List<string>();
			AddPathForAssembly(paths);
            AddEnvLibraryPath(paths);
            // The empty entry makes Path.Combine return the bare file name, which leaves the
            // lookup to the loader's default search.
            paths.Add("");
			AddPlatformSpecificPaths(paths);
			if (PlatformChecks.IsMacOs()) {
				paths.Add("/usr/local/lib/");
			}
			return paths;
		}

		private static void PreloadCpsrt() {
			var lib = LoadLib(p => GetLLVMLibName(p), p => GetLLVMReleasePath(p));
			// A null here becomes DllNotFoundException. A missing SDK folder during the fallback
			// surfaces as DirectoryNotFoundException instead.
			if (lib == null) {
				throw new DllNotFoundException("Could not preload teldevel_llvm library");
			}
		}

		/// <summary>
		/// Loads an lib with a specific name from one of the expected paths.
		/// </summary>
		/// <param name="name">The library name to look for</param>
		/// <returns>The library, or null if it couldn't be loaded</returns>
		public static NativeLibrary.NativeLibraryHandle LoadLibraryFromSearchPaths(string name) {
			var paths = GetPathsForDownloadedLib();
			// Returns the first module that opens, in GetPathsForDownloadedLib order, and leaves
			// it unmarked so the caller decides whether it may be unloaded.
			for (int i = 0; i < paths.Count; ++i) {
				var lib = LoadCandidateLib(Path.Combine(paths[i], name));
				if (lib != null) {
					return lib;
				}
			}
			return null;
		}

		private static string GetCtpLibName(PlatformProfile platform) {
			return (platform.GetFilePrefix()) + "teldevel_ctp" + platform.GetFileSuffix();
		}

		/// <summary>
		/// Platform dependent librar information. Possibly could be a static constant array with all 
		/// variables, but this structure allows hiding certain private variables, and making it read only.
		/// </summary>
		private abstract class PlatformProfile {
			public abstract List<string> GetSearchPaths();
			public abstract string GetArchitectureSuffix();
			public abstract string GetFilePrefix();
			public abstract string GetPlatformName();
			public abstract string GetFileSuffix();
			protected PlatformProfile() { }

			public string GetFullSuffix() {
				// Only Windows returns a non-empty architecture suffix, so on Linux and macOS the
				// full suffix equals the file suffix.
				return GetArchitectureSuffix() + GetFileSuffix();
			}
		}

		private class WindowsPlatformProfile : PlatformProfile
		{
			public override string GetFilePrefix() => "";

			public override string GetPlatformName() => "win";

			public override List<string> GetSearchPaths()
			{
				var paths = new List<string>();

				// The bin folder under the SDK environment variable is listed before the Program
				// Files install folder.
				var axProtectorPath = Environment.GetEnvironmentVariable("AXPROTECTOR_SDK");
				if (axProtectorPath != null) {
					paths.Add(Path.Combine(axProtectorPath, "bin"));
				}

				var programFiles = Environment.GetEnvironmentVariable("ProgramFiles");
				if (programFiles != null) {
					paths.Add(Path.Combine(programFiles, "TELDEVEL-SYSTEMS/AxProtector/Devkit/bin"));
				}

				return paths;
			}
			
			public override string GetArchitectureSuffix()
			{
				// Checks bitness first, so a 32-bit process on any CPU gets 32. A 64-bit Arm64
				// process gets ARM64, and any other 64-bit process gets 64.
				if (!PlatformChecks.Is64Bit()) {
					return "32";
				}
				if (PlatformChecks.IsArm64()) {
					return "ARM64";
				}
			    return "64";
			}

			public override string GetFileSuffix() => ".dll";
		}

		private class MacPlatformProfile : PlatformProfile
		{
			public override string GetArchitectureSuffix() {
				return "";
			}

			public override string GetFilePrefix() => "lib";

			public override string GetFileSuffix() => ".dylib";

			public override string GetPlatformName()
			{
				return "macOS";
			}

			public override List<string> GetSearchPaths()
			{
				return new List<string>() { "/Applications/TELDEVEL-SYSTEMS Devkit/AxProtector" };
			}
		}

		private class LinuxPlatformProfile : PlatformProfile
		{
			public override string GetPlatformName() => "lin";

			public override string GetArchitectureSuffix() {
				return "";
			}

			public override string GetFilePrefix() => "lib";

			public override string GetFileSuffix() => ".so";
			
			public override List<string> GetSearchPaths()
			{
				return new List<string>() { "/usr/share/AxProtector" };
			}
		}
	}
}
