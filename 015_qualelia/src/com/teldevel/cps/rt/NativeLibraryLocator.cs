using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace com.teldevel.cps.rt
{
    /// <summary>
    /// Locates and loads the native libraries by trying each search directory in order and
    /// returning the first one that loads.
    /// </summary>
    public class NativeLibraryLocator
    {
        /// <summary>
        /// The llvm library is loaded before the CTP library and kept, so that it stays loaded for
        /// as long as the process runs.
        /// </summary>
        private static void PreloadLlvm()
        {
            if (LoadAndKeep(GetLlvmFileName, GetDevkitLlvmPath) == null)
            {
                throw new DllNotFoundException("Could not preload teldevel_llvm library");
            }
        }

        /// <summary>
        /// Returns null when no directory yields the file. The result is not kept, so its finalizer
        /// unloads it unless the caller calls Keep.
        /// </summary>
        public static LibraryLoader.Library LoadFromSearchPaths(string fileName)
        {
            List<string> searchPaths = GetSearchPaths();
            for(int i = 0; i < searchPaths.Count; i++)
            {
                LibraryLoader.Library library = TryLoad(Path.Combine(searchPaths[i], fileName));
                if (library != null)
                {
                    return library;
                }
            }
            return null;
        }

        /// <summary>
        /// The architecture subdirectory is tried first. The directory itself is the fallback.
        /// </summary>
        private static LibraryLoader.Library LoadFromDirectory(string directory, string fileName, string subDirectory)
        {
            LibraryLoader.Library library = TryLoad(Path.Combine(directory, subDirectory, fileName));
            if (library != null)
            {
                return library;
            }
            return TryLoad(Path.Combine(directory, fileName));
        }

        /// <summary>
        /// On Windows the llvm library sits under llvm/bin. Elsewhere it sits under llvm/lib.
        /// </summary>
        private static string GetDevkitLlvmPath(PlatformInfo platform)
        {
            string ctpDirectory = GetCtpDirectory(platform);
            string llvmDirectory;
            if (RuntimePlatform.IsWindows())
            {
                llvmDirectory = "llvm/bin";
            }
            else
            {
                llvmDirectory = "llvm/lib";
            }

            string fileName = GetLlvmFileName(platform);
            return Path.Combine(ctpDirectory, llvmDirectory, fileName);
        }

        /// <summary>
        /// Adds the prefix, bitness and extension to the base name, then tries the search paths.
        /// For example, "cpsrt" becomes "cpsrt64.dll" on 64-bit Windows and "libcpsrt.so" on Linux.
        /// </summary>
        public static LibraryLoader.Library LoadPlatformLibrary(string baseName)
        {
            return LoadFromSearchPaths(GetPlatformFileName(baseName, CreatePlatform()));
        }
        private static string GetCtpFileName(PlatformInfo platform)
        {
            return platform.GetPrefix() + "teldevel_ctp" + platform.GetExtension();
        }

        /// <summary>
        /// Location can be empty, for example for an assembly loaded from bytes. In that case no
        /// directory is added.
        /// </summary>
        private static void AddAssemblyDirectory(List<string> paths)
        {
            string location = System.Reflection.Assembly.GetExecutingAssembly().Location;
            if (string.IsNullOrEmpty(location))
            {
                return;
            }

            string directory = Path.GetDirectoryName(location);
            if (directory != null)
            {
                paths.Add(directory);
            }
        }

        /// <summary>
        /// Builds the relative runtime folder. For example, Linux x64 gives cpsrt/lin/x64 and then
        /// cpsrt/lin/x64-musl.
        /// </summary>
        private static List<string> GetRuntimeSubDirectories()
        {
            List<string> subDirectories = new List<string>();
            string architecture = "x86";
            // These checks run in order, so each later match overrides the earlier one. A 64-bit
            // Arm64 process ends up as aarch64, not x64.
            if (RuntimePlatform.Is64Bit())
            {
                architecture = "x64";
            }
            if (RuntimePlatform.IsArm())
            {
                architecture = "armhf";
            }
            if (RuntimePlatform.IsArm64())
            {
                architecture = "aarch64";
            }
            // Any OS that is not Linux or macOS is treated as Windows.
            string os = "win";
            if (RuntimePlatform.IsLinux())
            {
                os = "lin";
            }
            if (RuntimePlatform.IsMacOS())
            {
                os = "mac";
            }
            subDirectories.Add(Path.Combine("cpsrt", os, architecture));
            // Linux also gets a musl subdirectory, which is tried after the plain one.
            if (os == "lin")
            {
                subDirectories.Add(Path.Combine("cpsrt", os, architecture + "-musl"));
            }
            return subDirectories;
        }

        /// <summary>
        /// Any OS that is not Windows or Linux falls through to the macOS layout.
        /// </summary>
        private static PlatformInfo CreatePlatform()
        {
            if (RuntimePlatform.IsWindows())
            {
                return new WindowsPlatform();
            }
            if (RuntimePlatform.IsLinux())
            {
                return new LinuxPlatform();
            }
            return new MacPlatform();
        }

        /// <summary>
        /// A rooted Unix path that does not exist is rejected without calling the loader. Relative
        /// names and Windows paths always go to the loader, which may apply its own search.
        /// </summary>
        private static LibraryLoader.Library TryLoad(string path)
        {
            if (path.StartsWith("/") && !File.Exists(path))
            {
                return null;
            }
            return LibraryLoader.Load(path);
        }

        /// <summary>
        /// Entries are separated by ';' on Windows and ':' elsewhere. Returns null when the
        /// variable is unset.
        /// </summary>
        private static string[] GetLibraryPathVariable()
        {
            return Environment.GetEnvironmentVariable("TELDEVEL_LIBRARY_PATH")?.Split(RuntimePlatform.IsWindows() ? ';' : ':');
        }

        private static void AddLibraryPathVariable(List<string> paths)
        {
            string[] variablePaths = GetLibraryPathVariable();
            if (variablePaths != null)
            {
                paths.AddRange(variablePaths);
            }
        }

        /// <summary>
        /// Devkit roots become search directories only on Windows. Other platforms reach them only
        /// through the explicit devkit paths.
        /// </summary>
        private static void AddDevkitDirectories(List<string> paths)
        {
            if (RuntimePlatform.IsWindows())
            {
                paths.AddRange(new WindowsPlatform().GetDevkitRoots());
            }
        }

        private static string GetDevkitCtpPath(PlatformInfo platform)
        {
            string ctpDirectory = GetCtpDirectory(platform);
            string fileName = GetCtpFileName(platform);
            return Path.Combine(ctpDirectory, "pass", fileName);
        }

        private static string GetLlvmFileName(PlatformInfo platform)
        {
            return platform.GetPrefix() + "teldevel_llvm" + platform.GetExtension();
        }

        /// <summary>
        /// For each search path and subdirectory, the plain name (e.g. cpsrt.dll) is tried before
        /// the bitness name (e.g. cpsrt64.dll). The first hit is kept.
        /// </summary>
        public static LibraryLoader.Library LoadRuntime()
        {
            PlatformInfo platform = CreatePlatform();
            string baseName = "cpsrt";
            string plainFileName = baseName + platform.GetExtension();
            string platformFileName = GetPlatformFileName(baseName, platform);
            List<string> subDirectories = GetRuntimeSubDirectories();
            List<string> searchPaths = GetSearchPaths();
            for(int i = 0; i < searchPaths.Count; i++)
            {
                string searchPath = searchPaths[i];
                for (int j = 0; j < subDirectories.Count; j++)
                {
                    string subDirectory = subDirectories[j];
                    LibraryLoader.Library library = LoadFromDirectory(searchPath, plainFileName, subDirectory);
                    if (library != null)
                    {
                        library.Keep();
                        return library;
                    }
                    library = LoadFromDirectory(searchPath, platformFileName, subDirectory);
                    if (library != null)
                    {
                        library.Keep();
                        return library;
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// When the library path variable is set, the stub and runtime are loaded before the
        /// protection library.
        /// </summary>
        public static LibraryLoader.Library LoadScriptProtection()
        {
            if (GetLibraryPathVariable() != null)
            {
                LoadPlatformLibrary("cps_wupi_stub")?.Keep();
                LoadRuntime();
            }
            return LoadPlatformLibrary("wibuscriptprotection");
        }

        /// <summary>
        /// Order matters because the first match wins: the assembly folder, then the variable
        /// entries, then "", then the devkit roots, then /usr/local/lib on macOS. An empty entry
        /// combines to the bare file name.
        /// </summary>
        private static List<string> GetSearchPaths()
        {
            List<string> paths = new List<string>();
            AddAssemblyDirectory(paths);
            AddLibraryPathVariable(paths);
            paths.Add("");
            AddDevkitDirectories(paths);
            if (RuntimePlatform.IsMacOS())
            {
                paths.Add("/usr/local/lib/");
            }
            return paths;
        }

        /// <summary>
        /// The fallback is tried only when the primary name is not found. Whichever one loads is
        /// kept.
        /// </summary>
        private static LibraryLoader.Library LoadAndKeep(Func<PlatformInfo, string> primaryPath, Func<PlatformInfo, string> fallbackPath)
        {
            PlatformInfo platform = CreatePlatform();
            LibraryLoader.Library library = LoadFromSearchPaths(primaryPath(platform));
            if (library == null)
            {
                library = LoadFromSearchPaths(fallbackPath(platform));
            }
            library?.Keep();
            return library;
        }

        private static string GetPlatformFileName(string baseName, PlatformInfo platform)
        {
            return platform.GetPrefix() + baseName + platform.GetSuffix();
        }

        public static LibraryLoader.Library LoadCtp()
        {
            PreloadLlvm();
            return LoadAndKeep(GetCtpFileName, GetDevkitCtpPath);
        }

        /// <summary>
        /// Uses the first devkit root that has a ctp folder, and throws when none does.
        /// </summary>
        private static string GetCtpDirectory(PlatformInfo platform)
        {
            string directory = platform.GetDevkitRoots()
                .Select((string returnRoot) => Path.Combine(returnRoot, "ctp"))
                .Where(Directory.Exists)
                .FirstOrDefault();
            if (directory == null)
            {
                throw new DirectoryNotFoundException("Could not determine CTP library path.");
            }

            return directory;
        }
        /// <summary>
        /// Supplies the file naming and devkit locations for one OS.
        /// </summary>
        private abstract class PlatformInfo
        {
            public abstract string GetPrefix();
            public abstract List<string> GetDevkitRoots();
            public abstract string GetExtension();
            public abstract string GetBitnessSuffix();
            public abstract string GetName();

            /// <summary>
            /// The bitness suffix goes before the extension, as in "64" + ".dll".
            /// </summary>
            public string GetSuffix()
            {
                return GetBitnessSuffix() + GetExtension();
            }
        }

        private class WindowsPlatform : PlatformInfo
        {
            public override List<string> GetDevkitRoots()
            {
                List<string> roots = new List<string>();

                string sdkDirectory = Environment.GetEnvironmentVariable("AXPROTECTOR_SDK");
                if (sdkDirectory != null)
                {
                    roots.Add(Path.Combine(sdkDirectory, "bin"));
                }

                string programFiles = Environment.GetEnvironmentVariable("ProgramFiles");
                if (programFiles != null)
                {
                    roots.Add(Path.Combine(programFiles, "TELDEVEL-SYSTEMS/AxProtector/Devkit/bin"));
                }

                return roots;
            }
            public override string GetExtension()
            {
                return ".dll";
            }
            public override string GetName()
            {
                return "win";
            }
            /// <summary>
            /// 32-bit gives "32", 64-bit x64 gives "64" and Arm64 gives "ARM64".
            /// </summary>
            public override string GetBitnessSuffix()
            {

                if (!RuntimePlatform.Is64Bit())
                {
                    return "32";
                }
                else if (!RuntimePlatform.IsArm64())
                {
                    return "64";
                }

                return "ARM64";
            }
            public override string GetPrefix()
            {
                return "";
            }
        }


        private class MacPlatform : PlatformInfo
        {
            public override string GetBitnessSuffix()
            {
                return "";
            }
            public override string GetExtension()
            {
                return ".dylib";
            }
            public override List<string> GetDevkitRoots()
            {
                return new List<string>
                {
                    "/Applications/TELDEVEL-SYSTEMS Devkit/AxProtector",
                };
            }

            public override string GetName()
            {
                return "macOS";
            }

            public override string GetPrefix()
            {
                return "lib";
            }
        }

        private class LinuxPlatform : PlatformInfo
        {
            public override string GetBitnessSuffix()
            {
                return "";
            }

            public override string GetName()
            {
                return "lin";
            }

            public override string GetPrefix()
            {
                return "lib";
            }

            public override List<string> GetDevkitRoots()
            {
                return new List<string>
                {
                    "/usr/share/AxProtector",
                };
            }
            public override string GetExtension()
            {
                return ".so";
            }
        }
    }
    public class PinnedMemory
    {
        public PinnedMemory()
        {
        }
        /// <summary>
        /// The object is pinned only while the action runs. The address must not be used after the
        /// action returns, because the handle is freed even when the action throws.
        /// </summary>
        public static void Pin(object value, Action<IntPtr> action)
        {
            GCHandle handle = GCHandle.Alloc(value, GCHandleType.Pinned);
            IntPtr address = handle.AddrOfPinnedObject();
            try
            {
                action(address);
            }
            finally
            {
                handle.Free();
            }
        }
        /// <summary>
        /// Same as Pin, but returns the function's result. The pin is released before the caller
        /// sees that result.
        /// </summary>
        public static T PinWithResult<T>(object value, Func<IntPtr, T> function)
        {
            GCHandle handle = GCHandle.Alloc(value, GCHandleType.Pinned);
            IntPtr address = handle.AddrOfPinnedObject();
            try
            {
                return function(address);
            }
            finally
            {
                handle.Free();
            }
        }
    }
    /// <summary>
    /// Returns null instead of throwing when the platform loader gives a zero handle.
    /// </summary>
    public class LibraryLoader
    {
        public static Library Load(string path)
        {
            IntPtr handle = LoaderFactory.Create().JDVRXzZxGD(path);
            if (handle == IntPtr.Zero)
            {
                return null;
            }
            return new Library(handle);
        }
        public class Library
        {
            private readonly nint handle;
            private eT7K7Kf7YCzjt0nN2r loader;
            private bool kept;
            public Library(nint handle)
            {
                this.handle = handle;
                loader = LoaderFactory.Create();
            }
            /// <summary>
            /// Looks up the named export and wraps it as a delegate of type T.
            /// </summary>
            public T
                GetFunction<T>(string name) where T : Delegate
            {
                return Marshal.GetDelegateForFunctionPointer(loader.__nb5fa307e6ccebc83383cd077(handle, name), typeof(T)) as T;
            }
            /// <summary>
            /// The handle is released on finalization unless Keep was called, which also
            /// invalidates every delegate taken from it.
            /// </summary>
            ~Library()
            {
                if (!kept)
                {
                    loader.BEpNlk8KxWps(handle);
                }
            }
            /// <summary>
            /// After Keep, the library is never unloaded by this object.
            /// </summary>
            public void Keep()
            {
                kept = true;
            }
        }
    }
    public class LoaderFactory
    {
        /// <summary>
        /// On Linux, LinuxLoader's constructor probes libdl.so. If that fails, libdl.so.2 is used
        /// instead.
        /// </summary>
        public static eT7K7Kf7YCzjt0nN2r Create()
        {
            if (RuntimePlatform.IsWindows())
            {
                return new WindowsLoader();
            }
            if (RuntimePlatform.IsMacOS())
            {
                return new MacLoader();
            }
            try
            {
                return new LinuxLoader();
            }
            catch (Exception)
            {
                return new LinuxDl2Loader();
            }
        }
    }
    public class WindowsLoader : eT7K7Kf7YCzjt0nN2r
    {
        [DllImport("kernel32.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "GetProcAddress")]
        internal extern static IntPtr GetProcAddress(IntPtr p0, string p1);
        [DllImport("kernel32.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "FreeLibrary")]
        internal extern static bool FreeLibrary(IntPtr p0);
        [DllImport("kernel32.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "LoadLibrary")]
        internal extern static IntPtr LoadLibrary(string p0);
        public void BEpNlk8KxWps(IntPtr a)
        {
            FreeLibrary(a);
        }

        public IntPtr __nb5fa307e6ccebc83383cd077(IntPtr a, string b)
        {
            return GetProcAddress(a, b);
        }

        public IntPtr JDVRXzZxGD(string a)
        {
            return LoadLibrary(a);
        }

        /// <summary>
        /// Opening with explicit flags is rejected on Windows.
        /// </summary>
        public IntPtr __n9fb6543c265d4afc2274f0a1(string a, int b)
        {
            throw new Exception("Loader flags are only supported on unix...");
        }
    }

    public class MacLoader : eT7K7Kf7YCzjt0nN2r
    {
        [DllImport("libSystem.B.dylib", EntryPoint = "dlclose")]
        private static extern IntPtr dlclose(IntPtr p0);

        [DllImport("libSystem.B.dylib", EntryPoint = "dlsym")]
        private static extern IntPtr dlsym(IntPtr p0, string p1);

        [DllImport("libSystem.B.dylib", EntryPoint = "dlopen")]
        private static extern IntPtr dlopen(string p0, int p1);

        private const int RtldLazy = 1;
        private const int RtldNow = 2;
        private const int RtldLocal = 4;
        private const int RtldGlobal = 8;
        public IntPtr __n9fb6543c265d4afc2274f0a1(string a, int b)
        {
            return dlopen(a, b);
        }

        public void BEpNlk8KxWps(IntPtr a)
        {
            dlclose(a);
        }

        /// <summary>
        /// Opens with flag 2, which is RtldNow.
        /// </summary>
        public IntPtr JDVRXzZxGD(string a)
        {
            return dlopen(a, 2);
        }

        public IntPtr __nb5fa307e6ccebc83383cd077(IntPtr a, string b)
        {
            return dlsym(a, b);
        }
    }
    public class LinuxLoader : eT7K7Kf7YCzjt0nN2r
    {
        [DllImport("libdl.so", EntryPoint = "dlsym")]
        private static extern IntPtr dlsym(IntPtr p0, string p1);
        [DllImport("libdl.so", EntryPoint = "dlopen")]
        private static extern IntPtr dlopen(string p0, int p1);
        [DllImport("libdl.so", EntryPoint = "dlclose")]
        private static extern IntPtr dlclose(IntPtr p0);
        private readonly nint probeHandle = IntPtr.Zero;
        private const int RtldLazy = 1;
        private const int RtldNow = 2;
        private const int RtldNoLoad = 4;
        private const int RtldDeepBind = 8;

        public IntPtr JDVRXzZxGD(string a)
        {
            return dlopen(a, 2);
        }
        public IntPtr __nb5fa307e6ccebc83383cd077(IntPtr a, string b)
        {
            return dlsym(a, b);
        }

        public void BEpNlk8KxWps(IntPtr a)
        {
            dlclose(a);
        }

        /// <summary>
        /// This call forces libdl.so to resolve now, so that a missing library throws here and the
        /// factory can fall back.
        /// </summary>
        public LinuxLoader()
        {
            dlsym(probeHandle, "memcpy");
        }
        public IntPtr __n9fb6543c265d4afc2274f0a1(string a, int b)
        {
            return dlopen(a, b);
        }
    }
    public class LinuxDl2Loader : eT7K7Kf7YCzjt0nN2r
    {
        [DllImport("libdl.so.2", EntryPoint = "dlopen")]
        static extern IntPtr dlopen(string p0, int p1);

        [DllImport("libdl.so.2", EntryPoint = "dlsym")]
        static extern IntPtr dlsym(IntPtr p0, string p1);

        [DllImport("libdl.so.2", EntryPoint = "dlclose")]
        private static extern IntPtr dlclose(IntPtr p0);
        private const int RtldLazy = 1;
        private const int RtldNow = 2;
        private const int RtldNoLoad = 4;
        private const int RtldDeepBind = 8;
        public void BEpNlk8KxWps(IntPtr a)
        {
            dlclose(a);
        }

        public IntPtr JDVRXzZxGD(string a)
        {
            return dlopen(a, 2);
        }

        public IntPtr __nb5fa307e6ccebc83383cd077(IntPtr a, string b)
        {
            return dlsym(a, b);
        }
        public IntPtr __n9fb6543c265d4afc2274f0a1(string a, int b)
        {
            return dlopen(a, b);
        }
    }
}
