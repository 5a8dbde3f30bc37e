/*
 * Finds and opens the product's native libraries by trying file names built from per-OS naming
 * rules against an ordered list of directories. PlatformHelper subclasses supply the prefix,
 * extension, architecture suffix and install search paths. GetLibraryBasePaths builds the
 * directory list, and OpenByName, OpenReencryption and LoadTricky walk it through OpenFile until a
 * NativeLoaderHandle comes back. The CTP and script-protection entry points first preload the
 * libraries they rely on and pin them with DontCloseOnDestructor. AxUtility pins an object so
 * native code can use its address during a callback.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;


namespace com.teldevel.cps.rt
{
    public class Functions
    {
        private static string LibraryPlatformPath(PlatformHelper h)
        {
            return Path.Combine(GetKernelLibraryBasePath(h), "pass", GetLibraryFileName(h));
        }

        /// <summary>
        /// Null when the variable is unset, which callers treat as no extra paths. Entries are
        /// split on ';' on Windows and ':' elsewhere, and empty entries are kept, so a::b yields a,
        /// an empty string and b.
        /// </summary>
        private static string[] TeldevelPathsInVar()
        {
            string pathVar = Environment.GetEnvironmentVariable("TELDEVEL_LIBRARY_PATH");
            return pathVar?.Split(Platform.IsWin() ? ';' : ':');
        }

        /// <summary>
        /// Same ctp base as LibraryPlatformPath, then llvm/bin on Windows or llvm/lib elsewhere,
        /// then the prefixed reencryption library name.
        /// </summary>
        private static string TeldevelLlvmPathPlatform(PlatformHelper h)
        {
            string basePath = GetKernelLibraryBasePath(h);
            string llvmDir = Platform.IsWin() ? "llvm/bin" : "llvm/lib";
            string llvmFileName = GetReencryptionLibraryName(h);
            return Path.Combine(basePath, llvmDir, llvmFileName);
        }

        /// <summary>
        /// Prefix, fixed base name and extension, with no architecture suffix: lib…so on Linux,
        /// …dll with no prefix on Windows.
        /// </summary>
        private static string GetLibraryFileName(PlatformHelper h)
        {
            return h.GetLibraryPrefix() + "teldevel_ctp" + h.GetLibraryExtension();
        }

        /// <summary>
        /// Tries the architecture subfolder first and the bare base directory second: base /opt,
        /// platform cpsrt/lin/x64 and file f give /opt/cpsrt/lin/x64/f, then /opt/f.
        /// </summary>
        private static NativeLibraryLoader.NativeLoaderHandle TryPath(string basePath, string file, string platform)
        {
            var h = OpenFile(Path.Combine(basePath, platform, file));
            if (h != null) return h;
            return OpenFile(Path.Combine(basePath, file));

        }

        private static string GetReencryptionLibraryName(PlatformHelper h)
        {
            return h.GetLibraryPrefix() + "teldevel_llvm" + h.GetLibraryExtension();
        }

        /// <summary>
        /// The name gets the prefix, architecture suffix and extension before the search: x becomes
        /// x64.dll in a 64-bit non-ARM Windows process and libx.so on Linux. The returned handle is
        /// not pinned.
        /// </summary>
        public static NativeLibraryLoader.NativeLoaderHandle OpenLibrary(string name)
        {
            return OpenByName(GetPlatformFileName(name, GetNativeLoaderHelper()));
        }

        public static NativeLibraryLoader.NativeLoaderHandle OpenCtpLibrary()
        {
            // teldevel_llvm must be resident before teldevel_ctp is opened. If it cannot be found, this
            // throws DllNotFoundException instead of returning null.
            PreloadReencryptionLibrary();
            // The bare file name goes through the normal search first, then the fixed path under
            // the ctp directory is tried. That second step can throw DirectoryNotFoundException.
            return LoadTricky(GetLibraryFileName, LibraryPlatformPath);
        }

        public static NativeLibraryLoader.NativeLoaderHandle OpenScriptProtectionLib()
        {
            // The stub and the cpsrt library are preloaded only when TELDEVEL_LIBRARY_PATH is set.
            // Their handles are discarded, so only the loaded state matters.
            if (TeldevelPathsInVar() != null)
            {
                // The ?. skips pinning when the stub is not found, so a missing stub is not an
                // error.
                OpenLibrary("cps_wupi_stub")?.DontCloseOnDestructor();
                OpenReencryption();
            }
            // Unlike the preloaded libraries, this handle is not pinned, so the caller must keep
            // it reachable while using functions from it.
            return OpenLibrary("wibuscriptprotection");
        }

        /// <summary>
        /// fun1 gives a bare name searched through every base path; fun2 gives one full path, tried
        /// only when that search fails. A found handle is pinned, and null means both attempts
        /// failed.
        /// </summary>
        private static NativeLibraryLoader.NativeLoaderHandle LoadTricky(Func<PlatformHelper, string> fun1, Func<PlatformHelper, string> fun2)
        {
            PlatformHelper h = GetNativeLoaderHelper();
            var handle = OpenByName(fun1(h));
            if (handle == null) handle = OpenByName(fun2(h));
            if (handle != null) handle.DontCloseOnDestructor();
            return handle;
        }


        /// <summary>
        /// Search order: the assembly's own folder, then TELDEVEL_LIBRARY_PATH entries, then the system
        /// search, then the Windows SDK folders, then /usr/local/lib/ on macOS only. The first hit
        /// wins.
        /// </summary>
        private static List<string> GetLibraryBasePaths()
        {
            // Rebuilt, with the environment reread, on every call.
            List<string> paths = new List<string>();
            AddExeBasePath(paths);
            AddPathsFromVar(paths);
            // The empty entry makes Path.Combine return the bare name, which the OS loader then
            // resolves through its own search.
            paths.Add("");
            AddAdditionalNugetPathOnWindows(paths);
            if (Platform.IsMac())
            {
                paths.Add("/usr/local/lib/");
            }
            return paths;
        }

        #region Helper Methods
        /// <summary>
        /// Returns the ctp subdirectory itself, not the search path that contains it.
        /// </summary>
        private static string GetKernelLibraryBasePath(PlatformHelper h)
        {
            var foundPath = h.GetSearchPaths()
                .Select(dir => Path.Combine(dir, "ctp"))
                .Where(Directory.Exists)
                .FirstOrDefault();

            return foundPath ?? throw new DirectoryNotFoundException("Could not determine CTP library path.");
        }

        /// <summary>
        /// Later checks override earlier ones: a 64-bit Arm process gets x64 and then aarch64, and
        /// a 32-bit Arm process goes from x86 to armhf. On Linux a -musl variant is added after the
        /// plain one, e.g. cpsrt/lin/aarch64, then cpsrt/lin/aarch64-musl.
        /// </summary>
        private static List<string> GetPlatformPaths()
        {
            List<string> r = new List<string>();
            var p = "x86";
            if (Platform.IsX64()) p = "x64";
            if (Platform.IsArmHF()) p = "armhf";
            if (Platform.IsArm64()) p = "aarch64";

            var o = "win";
            if (Platform.IsLin()) o = "lin";
            if (Platform.IsMac()) o = "mac";
            r.Add(Path.Combine("cpsrt", o, p));
            if (o == "lin")
            {
                r.Add(Path.Combine("cpsrt", o, p + "-musl"));
            }
            
            return r;
        }

        /// <summary>
        /// Returns the first base path's handle that opens, or null once all fail; the handle is
        /// not pinned.
        /// </summary>
        public static NativeLibraryLoader.NativeLoaderHandle OpenByName(string name)
        {
            var paths = GetLibraryBasePaths();
            for (var i = 0; i < paths.Count; i++)
            {
                NativeLibraryLoader.NativeLoaderHandle t1 = OpenFile(Path.Combine(paths[i], name));
                if (t1 != null) return t1;
            }

            return null;
        }

        /// <summary>
        /// For every base path and every platform subfolder, tries the unprefixed name without an
        /// architecture suffix, then the prefixed and suffixed name. In a 64-bit x64 Windows
        /// process that means cpsrt.dll before cpsrt64.dll, and on Linux cpsrt.so before
        /// libcpsrt.so. The first hit is pinned and returned.
        /// </summary>
        public static NativeLibraryLoader.NativeLoaderHandle OpenReencryption()
        {
            var h = GetNativeLoaderHelper();
            var name = "cpsrt";
            var libName = name + h.GetLibraryExtension();
            var libWithPrefix = GetPlatformFileName(name, h);
            var platformPaths = GetPlatformPaths();
            var libPaths = GetLibraryBasePaths();
            for (var p = 0; p < libPaths.Count; p++)
            {
                var path = libPaths[p];
                for (var j = 0; j < platformPaths.Count; j++)
                {
                    var platformPath = platformPaths[j];
                    NativeLibraryLoader.NativeLoaderHandle handle = TryPath(path, libName, platformPath);
                    if (handle != null)
                    {
                        handle.DontCloseOnDestructor();
                        return handle;
                    }
            
                    handle = TryPath(path, libWithPrefix, platformPath);
                    if (handle != null)
                    {
                        handle.DontCloseOnDestructor();
                        return handle;
                    }
                }

            }

            return null;
        }



        /// <summary>
        /// The architecture suffix sits between the name and the extension.
        /// </summary>
        private static string GetPlatformFileName(string name, PlatformHelper h)
        {
            return h.GetLibraryPrefix() + name + h.GetPlatformExtension();
        }

        private static void PreloadReencryptionLibrary()
        {
            // Turns a failed lookup into DllNotFoundException, so OpenCtpLibrary stops before it
            // opens the CTP library.
            if (LoadTricky(GetReencryptionLibraryName, TeldevelLlvmPathPlatform) == null)
            {
                throw new DllNotFoundException("Could not preload teldevel_llvm library");
            }
        }

        private static NativeLibraryLoader.NativeLoaderHandle OpenFile(string path)
        {
            // Absolute Unix-style paths are checked on disk first and skipped when absent. Any
            // other path, relative names and Windows drive paths included, goes straight to the
            // loader, which may search on its own.
            if (path.StartsWith("/") && !File.Exists(path))
            {
                return null;
            }
            return NativeLibraryLoader.Open(path);
        }

        /// <summary>
        /// Any OS that is neither Windows nor Linux gets the macOS helper.
        /// </summary>
        private static PlatformHelper GetNativeLoaderHelper()
        {
            if (Platform.IsWin()) return new WindowsPlatformHelper();
            if (Platform.IsLin()) return new LinuxPlatformHelper();
            return new MacPlatformHelper();
        }

        private static void AddExeBasePath(List<string> paths)
        {
            string mainPath = Assembly.GetExecutingAssembly().Location;
            // Location can be empty, and then no directory is added.
            if (string.IsNullOrEmpty(mainPath)) return;
            string basePath = Path.GetDirectoryName(mainPath);
            if (basePath != null)
                paths.Add(basePath);
        }

        private static void AddPathsFromVar(List<string> paths)
        {
            string[] teldevelSearchPath = TeldevelPathsInVar();
            if (teldevelSearchPath != null)
            {
                paths.AddRange(teldevelSearchPath);
            }
        }

        private static void AddAdditionalNugetPathOnWindows(List<string> paths)
        {
            if (Platform.IsWin())
            {
                // Also try the AxProtector installation path
                paths.AddRange(new WindowsPlatformHelper().GetSearchPaths());
            }
        }
        #endregion

        /// <summary>
        /// Per-OS file naming rules and install search directories.
        /// </summary>
        private abstract class PlatformHelper
        {
            protected PlatformHelper()
            {
            }

            public abstract List<string> GetSearchPaths();
            public abstract string GetLibraryPrefix();
            public abstract string GetLibraryExtension();
            public abstract string GetOsName();
            public abstract string GetArchitectureSuffix();

            /// <summary>
            /// e.g. 64.dll for 64-bit non-ARM Windows, .so on Linux, .dylib on macOS.
            /// </summary>
            public string GetPlatformExtension()
            {
                return GetArchitectureSuffix() + GetLibraryExtension();
            }
        }

        private class WindowsPlatformHelper : PlatformHelper
        {
            /// <summary>
            /// Each directory is added only when its environment variable is set, so the list may
            /// be empty.
            /// </summary>
            public override List<string> GetSearchPaths()
            {
                List<string> paths = new List<string>();
                string sdkPath = Environment.GetEnvironmentVariable("AXPROTECTOR_SDK");
                if (sdkPath != null)
                {
                    paths.Add(Path.Combine(sdkPath, "bin"));
                }
                string programFiles = Environment.GetEnvironmentVariable("ProgramFiles");
                if (programFiles != null)
                {
                    paths.Add(Path.Combine(programFiles, "TELDEVEL-SYSTEMS/AxProtector/Devkit/bin"));
                }
                return paths;
            }

            public override string GetLibraryExtension()
            {
                return ".dll";
            }

            public override string GetOsName()
            {
                return "win";
            }

            public override string GetLibraryPrefix()
            {
                return "";
            }

            /// <summary>
            /// 4-byte pointers give 32; 8-byte pointers give 64, or ARM64 when the process is
            /// Arm64.
            /// </summary>
            public override string GetArchitectureSuffix()
            {
                if (!Platform.IsX64()) return "32";
                if (!Platform.IsArm64()) return "64";
                return "ARM64";
            }
        }

        private class MacPlatformHelper : PlatformHelper
        {
            public override List<string> GetSearchPaths()
            {
                return new List<string> { "/Applications/TELDEVEL-SYSTEMS Devkit/AxProtector" };
            }

            public override string GetLibraryPrefix()
            {
                return "lib";
            }

            public override string GetLibraryExtension()
            {
                return ".dylib";
            }

            public override string GetArchitectureSuffix()
            {
                return "";
            }

            public override string GetOsName()
            {
                return "macOS";
            }
        }

        private class LinuxPlatformHelper : PlatformHelper
        {
            public override string GetOsName()
            {
                return "lin";
            }

            public override List<string> GetSearchPaths()
            {
                return new List<string> { "/usr/share/AxProtector" };
            }

            public override string GetLibraryExtension()
            {
                return ".so";
            }

            public override string GetArchitectureSuffix()
            {
                return "";
            }

            public override string GetLibraryPrefix()
            {
                return "lib";
            }
        }
    }

    public class AxUtility
    {
        /// <summary>
        /// Pins value so the garbage collector cannot move it while fun uses its address. The pin
        /// is released in finally even when fun throws, so the pointer must not be kept past the
        /// call. value must be of a type that can be pinned, or GCHandle.Alloc throws.
        /// </summary>
        public static void ExecuteWithLock(object value, Action<nint> fun)
        {
            GCHandle h = GCHandle.Alloc(value, GCHandleType.Pinned);
            var ptr = h.AddrOfPinnedObject();
            try
            {
                fun(ptr);
            }
            finally
            {
                h.Free();
            }
        }

        /// <summary>
        /// Same pinning and release as the overload above, passing back fun's result.
        /// </summary>
        public static T ExecuteWithLock<T>(object value, Func<nint, T> fun)
        {
            GCHandle h = GCHandle.Alloc(value, GCHandleType.Pinned);
            var ptr = h.AddrOfPinnedObject();
            try
            {
                return fun(ptr);
            }
            finally
            {
                h.Free();
            }
        }
    }
}
