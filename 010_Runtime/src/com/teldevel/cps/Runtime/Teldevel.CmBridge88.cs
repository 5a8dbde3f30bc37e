/*
 * Finds and loads native runtime libraries for the current OS and CPU, and supplies low-level
 * interop helpers. LibraryLocator builds file names from a per-OS PlatformProfile (prefix,
 * architecture suffix, extension) and probes an ordered list of folders. It opens each candidate
 * through NativeLibrary, whose LibraryHandle closes the library in its finalizer unless Detach was
 * called first. NativeLoaderFactory picks a LoadLibrary- or dlopen-based loader per OS, with a
 * second libdl binding as a Linux fallback, and PlatformInfo answers the OS and architecture
 * questions used throughout. The remaining classes pin managed objects, copy structures to and
 * from unmanaged memory, read non-public members by reflection, and wrap a byte array that grows
 * by copying.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Reflection;

namespace com.teldevel.cps.Runtime
{
    /*! \cond PRIVATE */
    public class LibraryLocator
    {
        /// <summary>
        /// Builds the runtime subfolders relative to a search folder, as
        /// cpsrt/&lt;platform&gt;/&lt;architecture&gt;. Linux also gets a "-musl" variant, tried
        /// after the plain one. For example, a 64-bit Arm process on Linux yields cpsrt/lin/aarch64
        /// and then cpsrt/lin/aarch64-musl.
        /// </summary>
        private static List<string> GetRuntimeSubfolders()
        {
            var folders = new List<string>();

            // Later checks override earlier ones. A 64-bit Arm process passes Is64Bit and is set
            // to x64, then IsArm64 turns it into aarch64. A 32-bit Arm process stays x86 until
            // IsArm32 turns it into armhf.
            var architecture = "x86";
            if (PlatformInfo.Is64Bit())
            {
                architecture = "x64";
            }

            if (PlatformInfo.IsArm32())
            {
                architecture = "armhf";
            }

            if (PlatformInfo.IsArm64())
            {
                architecture = "aarch64";
            }

            // Any OS that is neither Linux nor macOS keeps "win".
            var platform = "win";
            if (PlatformInfo.IsLinux())
            {
                platform = "lin";
            }

            if (PlatformInfo.IsMacOS())
            {
                platform = "mac";
            }

            folders.Add(Path.Combine("cpsrt", platform, architecture));
            if (platform == "lin")
            {
                folders.Add(Path.Combine("cpsrt", platform, architecture + "-musl"));
            }

            return folders;
        }

        /// <summary>
        /// Returns null when TELDEVEL_LIBRARY_PATH is unset. Callers use that null both to skip
        /// these entries and to detect test mode.
        /// </summary>
        private static string[] GetLibraryPathEntries()
        {
            var environmentVariable = Environment.GetEnvironmentVariable("TELDEVEL_LIBRARY_PATH");
            // Split keeps empty entries. For example, "/a::/b" gives "/a", "" and "/b". An empty
            // entry later combines with a file name to give the bare name.
            var separator = PlatformInfo.IsWindows() ? ';' : ':';
            return environmentVariable?.Split(separator);
        }

        //search after teldevel_llvm, teldevel_ctp
        private static string GetCtpDirectory(PlatformProfile profile)
        {
            // Takes the first SDK folder, in the profile's order, that has an existing "ctp"
            // subfolder. On Windows the folder named by the SDK environment variable is checked
            // before the Program Files one.
            var text = profile.GetSdkSearchPaths()
                .Select(directory => Path.Combine(directory, "ctp"))
                .Where(Directory.Exists)
                .FirstOrDefault();
            if (text == null)
            {
                throw new DirectoryNotFoundException("Could not determine CTP library path.");
            }

            return text;
        }

        private static void AddExecutingAssemblyFolder(List<string> paths)
        {
            // Location is empty when the assembly was not loaded from a file on disk, and in that
            // case no folder is added.
            var executingAssemblyPath = Assembly.GetExecutingAssembly().Location;
            if (string.IsNullOrEmpty(executingAssemblyPath))
            {
                return;
            }

            var executingAssemblyFolder = Path.GetDirectoryName(executingAssemblyPath);
            if (executingAssemblyFolder != null)
            {
                paths.Add(executingAssemblyFolder);
            }
        }

        /// <summary>
        /// Full path of the CTP library under the "pass" subfolder of the ctp directory. Throws
        /// DirectoryNotFoundException when no ctp directory exists.
        /// </summary>
        private static string GetPassCtpPath(PlatformProfile profile)
        {
            var text = GetCtpDirectory(profile);
            var text2 = GetCtpFileName(profile);
            return Path.Combine(text, "pass", text2);
        }

        /// <summary>
        /// Expands a base name to the platform file name and searches every search path for it. For
        /// example, "foo" becomes "foo64.dll" on x64 Windows and "libfoo.so" on Linux. The handle
        /// is returned undetached, so the library is closed when the handle is finalized.
        /// </summary>
        public static NativeLibrary.LibraryHandle LoadLibrary(string name)
        {
            return LoadFromSearchPaths(GetPlatformFileName(name, CreatePlatformProfile()));
        }

        /// <summary>
        /// Loads the LLVM library by bare file name through the search paths, or else by its full
        /// path inside the ctp directory. The handle is detached, so the library stays loaded after
        /// the handle is collected. LoadCtp calls this before loading the CTP library.
        /// </summary>
        private static void PreloadLlvm()
        {
            if (LoadWithFallback(GetLlvmFileName, GetLlvmPath) == null)
            {
                throw new DllNotFoundException("Could not preload teldevel_llvm library");
            }
        }

        /// <summary>
        /// Folders are probed in this order: the assembly's own folder, then the
        /// TELDEVEL_LIBRARY_PATH entries, then "" (a bare file name, so the OS loader uses its
        /// default search), then the Windows SDK folders, then /usr/local/lib on macOS. The first
        /// match wins.
        /// </summary>
        private static List<string> GetSearchPaths()
        {
            var paths = new List<string>();
            AddExecutingAssemblyFolder(paths);
            AddLibraryPathEntries(paths);
            // An empty folder combines to the bare file name, so the OS loader applies its own
            // default search at this point in the order.
            paths.Add("");
            AddSdkPaths(paths);
            if (PlatformInfo.IsMacOS())
            {
                paths.Add("/usr/local/lib/");
            }

            return paths;
        }

        /// <summary>
        /// Unix absolute paths are checked with File.Exists so that a missing file returns null
        /// without a loader call. Relative paths, bare names and Windows paths go straight to the
        /// native loader, which returns null through OpenLibrary on failure.
        /// </summary>
        private static NativeLibrary.LibraryHandle TryOpenLibrary(string path)
        {
            if (path.StartsWith("/") && !File.Exists(path))
            {
                return null;
            }

            return NativeLibrary.OpenLibrary(path);
        }

        private static string GetLlvmPath(PlatformProfile profile)
        {
            var ctpDirectory = GetCtpDirectory(profile);
            // Windows keeps the LLVM DLL under llvm/bin, while Linux and macOS keep the shared
            // object under llvm/lib.
            var subfolder = PlatformInfo.IsWindows() ? "llvm/bin" : "llvm/lib";
            var fileName = GetLlvmFileName(profile);
            return Path.Combine(ctpDirectory, subfolder, fileName);
        }

        private static string GetLlvmFileName(PlatformProfile profile)
        {
            return profile.GetPrefix() + "teldevel_llvm" + profile.GetExtension();
        }

        /// <summary>
        /// Any OS that is neither Windows nor Linux gets the macOS profile.
        /// </summary>
        private static PlatformProfile CreatePlatformProfile()
        {
            if (PlatformInfo.IsWindows())
            {
                return new WindowsProfile();
            }

            if (PlatformInfo.IsLinux())
            {
                return new LinuxProfile();
            }

            return new MacProfile();
        }

        private static string GetCtpFileName(PlatformProfile profile)
        {
            return profile.GetPrefix() + "teldevel_ctp" + profile.GetExtension();
        }

        /// <summary>
        /// Only Windows adds its SDK folders to the general search list. The Linux and macOS SDK
        /// folders are used only by GetCtpDirectory.
        /// </summary>
        private static void AddSdkPaths(List<string> paths)
        {
            if (PlatformInfo.IsWindows())
            {
                paths.AddRange(new WindowsProfile().GetSdkSearchPaths());
            }
        }

        private static void AddLibraryPathEntries(List<string> paths)
        {
            var entries = GetLibraryPathEntries();
            if (entries != null)
            {
                paths.AddRange(entries);
            }
        }

        /// <summary>
        /// The primary name is searched across all search paths. The fallback is called only if
        /// that fails, so a DirectoryNotFoundException from a fallback that builds ctp paths can
        /// only arise then. The fallback returns an absolute path, and Path.Combine drops earlier
        /// parts when a later one is rooted, so every search folder ends up trying that same
        /// absolute path.
        /// </summary>
        private static NativeLibrary.LibraryHandle LoadWithFallback(Func<PlatformProfile, string> primary, Func<PlatformProfile, string> fallback)
        {
            var profile = CreatePlatformProfile();
            var handle = LoadFromSearchPaths(primary(profile));
            if (handle == null)
            {
                handle = LoadFromSearchPaths(fallback(profile));
            }

            // Detaching keeps the library loaded for the life of the process, even once the
            // returned handle is garbage collected.
            handle?.Detach();
            return handle;
        }

        /*! \endcond */

        /// <summary>
        /// Loads the wibuscriptprotection library
        /// </summary>
        /// <returns>Handle<c>(NativeLibrary.LibraryHandle)</c> to the wibuscriptprotection library, <c>null</c> if it was not found.</returns>
        public static NativeLibrary.LibraryHandle LoadScriptProtection()
        {
            //pass wupi stub in test mode
            if (GetLibraryPathEntries() != null)
            {
                // Test mode is triggered when the library-path variable is set. The stub is loaded
                // and detached so it stays resident. LocateCtpLibrary detaches what it finds, so
                // its return value can be dropped here.
                LoadLibrary("cps_wupi_stub")?.Detach();
                LocateCtpLibrary();
            }

            // This handle is not detached. The caller must keep it referenced or call Detach, or
            // the finalizer will close the library.
            return LoadLibrary("wibuscriptprotection");
        }

        /*! \cond PRIVATE */
        public static NativeLibrary.LibraryHandle LoadFromSearchPaths(string fileName)
        {
            // The search list is rebuilt on every call, so changes to the environment variables
            // take effect on the next load. The first folder whose candidate opens wins.
            var list = GetSearchPaths();
            for (var i = 0; i < list.Count; i++)
            {
                var handle = TryOpenLibrary(Path.Combine(list[i], fileName));
                if (handle != null)
                {
                    return handle;
                }
            }

            return null;
        }

        public static NativeLibrary.LibraryHandle LoadCtp()
        {
            // PreloadLlvm runs outside the try. If it fails, it throws DllNotFoundException rather
            // than returning null. A missing ctp directory during its fallback also escapes this
            // method.
            PreloadLlvm();
            try
            {
                return LoadWithFallback(GetCtpFileName, GetPassCtpPath);
            }
            catch (DirectoryNotFoundException)
            {
                // Reached when the CTP library is not found by name and no ctp directory exists
                // for the fallback path.
                return null;
            }
        }

        /// <summary>
        /// Tries folder/subfolder/fileName first and then folder/fileName. A file placed directly
        /// in the search folder is therefore found without a runtime subfolder.
        /// </summary>
        private static NativeLibrary.LibraryHandle TryOpenInSubfolder(string folder, string fileName, string subfolder)
        {
            var handle = TryOpenLibrary(Path.Combine(folder, subfolder, fileName));
            if (handle != null)
            {
                return handle;
            }

            return TryOpenLibrary(Path.Combine(folder, fileName));
        }

        private static string GetPlatformFileName(string name, PlatformProfile profile)
        {
            return profile.GetPrefix() + name + profile.GetArchSuffixWithExtension();
        }

        /*! \endcond */

        /// <summary>
        /// Loads the CoreTechnologyPackage for Axprotector
        /// </summary>
        /// <accessibility>Public</accessibility>
        /// <returns>Handle<c>(NativeLibrary.LibraryHandle)</c> to the CoreTechnologyPackage, <c>null</c> in case of error.</returns>
        public static NativeLibrary.LibraryHandle LocateCtpLibrary()
        {
            // Two names are tried for each folder and subfolder pair: the plain name without
            // prefix or architecture suffix, then the platform name. On x64 Windows these are
            // cpsrt.dll and then cpsrt64.dll. On Linux they are cpsrt.so and then libcpsrt.so.
            // Folders are the outer loop, so an earlier search folder beats a better subfolder in
            // a later one.
            var profile = CreatePlatformProfile();
            const string text = "cpsrt";
            var ctpFilename = text + profile.GetExtension();
            var ctpPath = GetPlatformFileName(text, profile);
            var subfolders = GetRuntimeSubfolders();
            var list = GetSearchPaths();
            for (var i = 0; i < list.Count; i++)
            {
                var folder = list[i];
                for (var j = 0; j < subfolders.Count; j++)
                {
                    var subfolder = subfolders[j];
                    var handle = TryOpenInSubfolder(folder, ctpFilename, subfolder);
                    if (handle != null)
                    {
                        // Detached so the runtime stays loaded whether or not the caller keeps the
                        // returned handle.
                        handle.Detach();
                        return handle;
                    }

                    handle = TryOpenInSubfolder(folder, ctpPath, subfolder);
                    if (handle != null)
                    {
                        handle.Detach();
                        return handle;
                    }
                }
            }

            return null;
        }

        /*! \cond PRIVATE */
        private abstract class PlatformProfile
        {
            public abstract List<string> GetSdkSearchPaths();

            public abstract string GetExtension();

            public abstract string GetPrefix();

            public abstract string GetArchitectureSuffix();

            public abstract string GetPlatformName();

            /// <summary>
            /// For example, this gives "64.dll" on x64 Windows, "ARM64.dll" on Arm64 Windows, and
            /// just ".so" on Linux.
            /// </summary>
            public string GetArchSuffixWithExtension()
            {
                return GetArchitectureSuffix() + GetExtension();
            }
        }

        private class WindowsProfile : PlatformProfile
        {
            public override string GetExtension()
            {
                return ".dll";
            }

            public override string GetArchitectureSuffix()
            {
                // The 32-bit check comes first, so every 32-bit Windows process gets "32",
                // including an Arm32 one.
                if (!PlatformInfo.Is64Bit())
                {
                    return "32";
                }

                if (PlatformInfo.IsArm64())
                {
                    return "ARM64";
                }

                return "64";
            }

            public override string GetPrefix()
            {
                return "";
            }

            public override List<string> GetSdkSearchPaths()
            {
                var paths = new List<string>();

                // An unset variable returns null and its folder is skipped, so the list may have
                // zero, one or two entries.
                var sdkPath = Environment.GetEnvironmentVariable("AXPROTECTOR_SDK");
                if (sdkPath != null)
                {
                    paths.Add(Path.Combine(sdkPath, "bin"));
                }

                var programFilesPath = Environment.GetEnvironmentVariable("ProgramFiles");
                if (programFilesPath != null)
                {
                    paths.Add(Path.Combine(programFilesPath, "TELDEVEL-SYSTEMS/AxProtector/Devkit/bin"));
                }

                return paths;
            }

            public override string GetPlatformName()
            {
                return "win";
            }
        }

        private class MacProfile : PlatformProfile
        {
            /// <summary>
            /// A single fixed install folder. GetCtpDirectory looks for its "ctp" subfolder.
            /// </summary>
            public override List<string> GetSdkSearchPaths()
            {
                return new List<string>{ "/Applications/TELDEVEL-SYSTEMS Devkit/AxProtector" }
;            }

            public override string GetExtension()
            {
                return ".dylib";
            }

            public override string GetArchitectureSuffix()
            {
                return "";
            }

            public override string GetPlatformName()
            {
                return "macOS";
            }

            public override string GetPrefix()
            {
                return "lib";
            }
        }

        private class LinuxProfile : PlatformProfile
        {
            public override string GetPrefix()
            {
                return "lib";
            }

            public override string GetPlatformName()
            {
                return "lin";
            }

            public override List<string> GetSdkSearchPaths()
            {
                return new List<string>{ "/usr/share/AxProtector" }
;            }

            public override string GetExtension()
            {
                return ".so";
            }

            public override string GetArchitectureSuffix()
            {
                return "";
            }
        }
    }
    /*! \endcond */

    /*! \cond PRIVATE */
    public class PinnedMemory
    {
        /// <summary>
        /// Pins the object so the garbage collector cannot move it while the action runs. The
        /// pointer is valid only inside the callback, because the handle is freed in finally even
        /// if the action throws. GCHandle.Alloc with Pinned throws for objects that are not
        /// blittable.
        /// </summary>
        public static void PinAndInvoke(object target, Action<IntPtr> action)
        {
            var gcHandle = GCHandle.Alloc(target, GCHandleType.Pinned);
            var addrOfPinnedObject = gcHandle.AddrOfPinnedObject();
            try
            {
                action(addrOfPinnedObject);
            }
            finally
            {
                gcHandle.Free();
            }
        }

        /// <summary>
        /// Same pinning rule as PinAndInvoke, returning the function's result. The object is
        /// unpinned once the function returns or throws, so the result must not hold on to the
        /// pointer.
        /// </summary>
        public static T PinAndInvokeWithResult<T>(object target, Func<IntPtr, T> function)
        {
            var gcHandle = GCHandle.Alloc(target, GCHandleType.Pinned);
            var addrOfPinnedObject = gcHandle.AddrOfPinnedObject();
            try
            {
                return function(addrOfPinnedObject);
            }
            finally
            {
                gcHandle.Free();
            }
        }
    }
    /*! \endcond */

    /*! \cond PRIVATE */
    /// <summary>
    /// This class content is for internal use only.
    /// </summary>
    public class NativeLibrary
    {
        /// <summary>
        /// A zero native handle means the loader could not open the path and becomes null here.
        /// </summary>
        public static LibraryHandle OpenLibrary(string path)
        {
            var intPtr = NativeLoaderFactory.CreateNativeLoader().Open(path);
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }

            return new LibraryHandle(intPtr);
        }

        public class LibraryHandle
        {
            /// <summary>
            /// The native module handle and the loader that opened it. The loader is a fresh
            /// instance from the factory, used again for symbol lookup and closing.
            /// </summary>
            private readonly IntPtr handle;

            private INativeLoader loader;

            private bool detached;

            /// <summary>
            /// Closes the native library when the handle is collected, unless it was detached. Any
            /// delegates obtained from it become invalid after that.
            /// </summary>
            ~LibraryHandle()
            {
                if (!detached)
                {
                    loader.Close(handle);
                }
            }

            /// <summary>
            /// Looks up the symbol and wraps it as delegate type T. A missing symbol yields a zero
            /// pointer, which Marshal.GetDelegateForFunctionPointer rejects with an exception.
            /// </summary>
            public T GetDelegate<T>(string name) where T : Delegate
            {
                var @delegate = Marshal.GetDelegateForFunctionPointer(loader.GetSymbol(handle, name), typeof(T)) as T;
                return @delegate;
            }

            /// <summary>
            /// One-way. After this the finalizer no longer closes the library, and no method
            /// reverses it.
            /// </summary>
            public void Detach()
            {
                detached = true;
            }

            public LibraryHandle(IntPtr nativeHandle)
            {
                handle = nativeHandle;
                loader = NativeLoaderFactory.CreateNativeLoader();
            }
        }
    }
    /*! \endcond */

    /*! \cond PRIVATE */
    public class NativeLoaderFactory
    {
        /// <summary>
        /// On Linux the LinuxNativeLoader constructor probes its libdl binding. If that throws, the
        /// factory switches to the binding that uses the versioned library name.
        /// </summary>
        public static INativeLoader CreateNativeLoader()
        {
            if (PlatformInfo.IsWindows())
            {
                return new WindowsNativeLoader();
            }

            if (PlatformInfo.IsMacOS())
            {
                return new MacNativeLoader();
            }

            try
            {
                return new LinuxNativeLoader();
            }
            catch (Exception)
            {
                return new FallbackNativeLoader();
            }
        }
    }
    /*! \endcond */

    /*! \cond PRIVATE */
    public class WindowsNativeLoader : INativeLoader
    {
        [DllImport("kernel32.dll", EntryPoint = "FreeLibrary", CallingConvention = CallingConvention.StdCall)]
        internal static extern bool FreeLibrary(nint module);

        [DllImport("kernel32.dll", EntryPoint = "GetProcAddress", CallingConvention = CallingConvention.StdCall)]
        internal static extern nint GetProcAddress(nint module, string procName);

        [DllImport("kernel32.dll", EntryPoint = "LoadLibrary", CallingConvention = CallingConvention.StdCall)]
        internal static extern nint LoadLibrary(string fileName);

        /// <summary>
        /// LoadLibrary applies the Windows DLL search order when given a bare file name.
        /// </summary>
        public IntPtr Open(string path)
        {
            return LoadLibrary(path);
        }

        public void Close(IntPtr handle)
        {
            FreeLibrary(handle);
        }

        public IntPtr GetSymbol(IntPtr handle, string name)
        {
            return GetProcAddress(handle, name);
        }

        public IntPtr OpenWithFlags(string path, int flags)
        {
            // Windows loading has no dlopen-style flags, so this always throws.
            throw new Exception("Loader flags are only supported on unix...");
        }
    }
    /*! \endcond */

    /*! \cond PRIVATE */
    /// <summary>
    /// This class content is for internal use only.
    /// </summary>
    public class MacNativeLoader : INativeLoader
    {
        private const int RtldLazy = 1;

        private const int RtldNow = 2;

        private const int RtldLocal = 4;

        private const int RtldGlobal = 8;

        [DllImport("libSystem.B.dylib", EntryPoint = "dlclose")]
        private static extern nint dlclose(nint handle);

        [DllImport("libSystem.B.dylib", EntryPoint = "dlopen")]
        private static extern nint dlopen(string fileName, int flags);

        [DllImport("libSystem.B.dylib", EntryPoint = "dlsym")]
        private static extern nint dlsym(nint handle, string symbol);

        public IntPtr GetSymbol(IntPtr handle, string name)
        {
            return dlsym(handle, name);
        }

        public IntPtr OpenWithFlags(string path, int flags)
        {
            return dlopen(path, flags);
        }

        public void Close(IntPtr handle)
        {
            dlclose(handle);
        }

        public IntPtr Open(string path)
        {
            // 2 is the RtldNow value declared above, so all symbols are resolved at open and a
            // missing dependency makes the open fail instead of a later call.
            return dlopen(path, 2);
        }
    }
    /*! \endcond */

    /*! \cond PRIVATE */
    /// <summary>
    /// This class content is for internal use only.
    /// </summary>
    public class LinuxNativeLoader : INativeLoader
    {
        private const int RtldLazy = 1;

        private const int RtldNow = 2;

        private const int RtldNoLoad = 4;

        private const int RtldDeepBind = 8;

        private readonly IntPtr defaultHandle;

        [DllImport("libdl.so", EntryPoint = "dlclose")]
        private static extern nint dlclose(nint handle);

        [DllImport("libdl.so", EntryPoint = "dlopen")]
        private static extern nint dlopen(string fileName, int flags);

        [DllImport("libdl.so", EntryPoint = "dlsym")]
        private static extern nint dlsym(nint handle, string symbol);

        public void Close(IntPtr handle)
        {
            dlclose(handle);
        }

        public IntPtr Open(string path)
        {
            // Opens with RtldNow (2), like the macOS loader.
            return dlopen(path, 2);
        }

        public IntPtr GetSymbol(IntPtr handle, string name)
        {
            return dlsym(handle, name);
        }

        /// <summary>
        /// Calling dlsym here makes the runtime bind the libdl.so import at construction. If that
        /// library cannot be resolved, the exception is thrown now, where NativeLoaderFactory
        /// catches it.
        /// </summary>
        public LinuxNativeLoader()
        {
            defaultHandle = IntPtr.Zero;
            dlsym(defaultHandle, "memcpy");
        }

        public IntPtr OpenWithFlags(string path, int flags)
        {
            return dlopen(path, flags);
        }
    }
    /*! \endcond */

    /*! \cond PRIVATE */
    public class FallbackNativeLoader : INativeLoader
    {
        private const int RtldLazy = 1;

        private const int RtldNow = 2;

        private const int RtldNoLoad = 4;

        private const int RtldDeepBind = 8;

        [DllImport("libdl.so.2", EntryPoint = "dlclose")]
        private static extern nint dlclose(nint handle);

        [DllImport("libdl.so.2", EntryPoint = "dlopen")]
        private static extern nint dlopen(string fileName, int flags);

        [DllImport("libdl.so.2", EntryPoint = "dlsym")]
        private static extern nint dlsym(nint handle, string symbol);

        public void Close(IntPtr handle)
        {
            dlclose(handle);
        }

        public IntPtr GetSymbol(IntPtr handle, string name)
        {
            return dlsym(handle, name);
        }

        public IntPtr OpenWithFlags(string path, int flags)
        {
            return dlopen(path, flags);
        }

        public IntPtr Open(string path)
        {
            return dlopen(path, 2);
        }
    }
    /*! \endcond */

    /*! \cond PRIVATE */
    public static class PlatformInfo
    {
        public static bool IsLinux()
        {
            return RuntimeInformation.IsOSPlatform(OSPlatform.Linux);
        }

        public static bool IsArm32()
        {
            return RuntimeInformation.ProcessArchitecture == Architecture.Arm;
        }

        public static bool IsMacOS()
        {
            return RuntimeInformation.IsOSPlatform(OSPlatform.OSX);
        }

        public static bool IsWindows()
        {
            return RuntimeInformation.IsOSPlatform(OSPlatform.Windows);
        }

        public static bool Is64Bit()
        {
            // Based on pointer size, so this describes the current process, not the OS. A 32-bit
            // process on a 64-bit OS returns false.
            return IntPtr.Size == 8;
        }

        public static bool IsArm64()
        {
            return RuntimeInformation.ProcessArchitecture == Architecture.Arm64;
        }
    }
    /*! \endcond */

    /*! \cond PRIVATE */
    public class ReflectionHelper
    {
        /// <summary>
        /// Reads the non-public m_ptr field of the boxed ModuleHandle. If that field is an IntPtr,
        /// it is returned directly. If it holds a RuntimeModule object, that object's m_pData field
        /// is returned. Any other type yields IntPtr.Zero, and a missing m_ptr throws.
        /// </summary>
        public static IntPtr GetModuleNativeHandle(Module module)
        {
            var obj = GetFieldValue(module.ModuleHandle, "m_ptr");
            if (obj == null)
            {
                throw new Exception("Could not find m_ptr field of module " + module);
            }

            if (obj is IntPtr result)
            {
                return result;
            }

            // The type is matched by its full name string because RuntimeModule is not public.
            if (obj.GetType().ToString() == "System.Reflection.RuntimeModule")
            {
                return (IntPtr)GetFieldValue(obj, "m_pData");
            }

            return IntPtr.Zero;
        }

        /// <summary>
        /// Marshals the structure into a temporary unmanaged block of Marshal.SizeOf bytes and
        /// copies that block into a new array. The result follows the marshalled layout, including
        /// any padding.
        /// </summary>
        public static byte[] StructureToBytes(object structure)
        {
            var num = Marshal.SizeOf(structure);
            var array = new byte[num];
            var intPtr = Marshal.AllocHGlobal(num);
            Marshal.StructureToPtr(structure, intPtr, false);
            Marshal.Copy(intPtr, array, 0, num);
            Marshal.FreeHGlobal(intPtr);
            return array;
        }

        public static Module GetCurrentModule()
        {
            return MethodBase.GetCurrentMethod().Module;
        }

        /// <summary>
        /// Finds public or non-public instance properties only. It returns null both when the
        /// property does not exist and when its value is null.
        /// </summary>
        public static object GetPropertyValue(object target, string name)
        {
            var property = target.GetType()
                .GetProperty(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            if (property == null)
            {
                return property;
            }

            return property.GetValue(target);
        }

        /// <summary>
        /// Same lookup rules as GetPropertyValue but for instance fields. A null result does not
        /// tell a missing field from a null value.
        /// </summary>
        public static object GetFieldValue(object target, string name)
        {
            var field = target.GetType()
                .GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            if (field == null)
            {
                return field;
            }

            return field.GetValue(target);
        }
    }
    /*! \endcond */

    /*! \cond PRIVATE */
    public class UnmanagedStruct<T>
    {
        /// <summary>
        /// ownsMemory is true only for blocks this instance allocated. Free checks it, so a wrapped
        /// foreign pointer is never released.
        /// </summary>
        private IntPtr pointer;

        private bool ownsMemory;

        public int GetSize()
        {
            return Marshal.SizeOf<T>();
        }

        /// <summary>
        /// If marshalling fails, the memory is freed and the exception is rethrown.
        /// </summary>
        public UnmanagedStruct(T value)
        {
            Allocate();
            try
            {
                // false because the block is freshly allocated and holds no earlier structure to
                // destroy.
                Marshal.StructureToPtr(value, GetHandle(), false);
            }
            catch
            {
                Free();
                throw;
            }
        }

        /// <summary>
        /// Releases owned memory when the object is collected. Any pointer taken from GetHandle
        /// must not be used after that.
        /// </summary>
        ~UnmanagedStruct()
        {
            Free();
        }

        /// <summary>
        /// Frees any block it owns before allocating a new one of exactly Marshal.SizeOf&lt;T&gt;()
        /// bytes.
        /// </summary>
        private void Allocate()
        {
            Free();
            ownsMemory = true;
            SetHandle(Marshal.AllocHGlobal(GetSize()));
        }

        public UnmanagedStruct(byte[] data)
        {
            // The array must match the marshalled size exactly. For example, a 12-byte struct
            // needs a 12-byte array, and 11 or 13 bytes throw.
            if (data.Length != GetSize())
            {
                throw new Exception("Invalid data");
            }

            Allocate();
            Marshal.Copy(data, 0, GetHandle(), GetSize());
        }

        public UnmanagedStruct()
        {
            Allocate();
        }

        private void SetHandle(IntPtr handle)
        {
            pointer = handle;
        }

        /// <summary>
        /// Wraps memory owned elsewhere. The caller keeps that memory valid for this object's
        /// lifetime, and this object never frees it.
        /// </summary>
        public UnmanagedStruct(IntPtr handle)
        {
            ownsMemory = false;
            SetHandle(handle);
        }

        public IntPtr GetHandle()
        {
            return pointer;
        }

        /// <summary>
        /// Resetting the pointer and the ownership flag makes a second call a no-op, so the
        /// finalizer after an earlier Free does nothing.
        /// </summary>
        private void Free()
        {
            if (GetHandle() != IntPtr.Zero && ownsMemory)
            {
                Marshal.FreeHGlobal(GetHandle());
                SetHandle(IntPtr.Zero);
                ownsMemory = false;
            }
        }

        /// <summary>
        /// Returns a managed copy. Later writes to the unmanaged block do not show up in it.
        /// </summary>
        public T ToStructure()
        {
            return (T)Marshal.PtrToStructure(GetHandle(), typeof(T));
        }

        public byte[] ToBytes()
        {
            var array = new byte[GetSize()];
            Marshal.Copy(GetHandle(), array, 0, GetSize());
            return array;
        }
    }
    /*! \endcond */

    /*! \cond PRIVATE */
    public abstract class ByteBufferBase
    {
        /// <summary>
        /// Subclasses keep buffer and length in step through SetBuffer and SetLength. GetLength
        /// reports the stored length, not buffer.Length.
        /// </summary>
        private byte[] buffer;

        private int length;

        public byte[] GetBuffer()
        {
            return buffer;
        }

        public abstract void Grow(int newSize);

        protected void SetBuffer(byte[] value)
        {
            buffer = value;
        }

        protected void SetLength(int value)
        {
            length = value;
        }

        public int GetLength()
        {
            return length;
        }
    }
    /*! \endcond */

    /*! \cond PRIVATE */
    public sealed class GrowableByteBuffer : ByteBufferBase
    {
        /// <summary>
        /// The subclass's own array. UpdateBase copies its reference and length into the base after
        /// each change.
        /// </summary>
        private byte[] data;

        public GrowableByteBuffer(byte[] initialData)
        {
            data = initialData;
            UpdateBase();
        }

        /// <summary>
        /// Allocates a new array and copies the existing bytes to its end, leaving zeros at the
        /// front. For example, a 4-byte buffer grown to 10 keeps its bytes at indices 6 to 9, with
        /// indices 0 to 5 zero.
        /// </summary>
        public override void Grow(int newSize)
        {
            // Length is a non-negative int, so only bit 30 can be set. The check throws once the
            // current length is 0x40000000 bytes or more.
            if ((GetLength() & 0xC0000000L) != 0)
            {
                throw new Exception("ByteBuffer: cannot grow buffer beyond 2 gigabytes.");
            }

            // An equal size is allowed and just copies into a new array of the same length.
            if (newSize < GetLength())
            {
                throw new Exception("ByteBuffer: cannot truncate buffer.");
            }

            var array = new byte[newSize];
            Buffer.BlockCopy(data, 0, array, newSize - GetLength(), GetLength());
            data = array;
            UpdateBase();
        }

        private void UpdateBase()
        {
            // The base length is always the full array length, so after Grow it equals newSize.
            SetLength(data.Length);
            SetBuffer(data);
        }
    }

    /*! \endcond */
}
