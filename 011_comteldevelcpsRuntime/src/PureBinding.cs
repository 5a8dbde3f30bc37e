using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Reflection;

namespace com.teldevel.cps.Runtime
{

    /// <summary>
    /// A library loader class. Use LoadNamedLibrary or FindLibrary to open native
    /// libraries and LibraryHandle.GetFunction to retrieve interop wrappers for
    /// functionality exported by them.
    /// </summary>
    public class NativeLibraryLoader
    {   
        private abstract class PlatformInfo
        {
            public abstract string PlatformName();
            public string BitnessWithExtension()
            {
                return Bitness() + Extension();
            }
            public abstract string Bitness();
            public abstract List<string> SearchDirectories();

            public abstract string Prefix();

            public abstract string Extension();
        }
        private class WindowsPlatform : PlatformInfo
        {
            public override string Prefix()
            {
                return "";
            }

            public override string PlatformName()
            {
                return "win";
            }
            public override string Extension()
            {
                return ".dll";
            }
            public override string Bitness()
            {
                // Example file names for "x": "x32.dll", "x64.dll", or "xARM64.dll" for an Arm64
                // process. Linux and macOS add no suffix.
                return PlatformDetector.Is64Bit() ? (PlatformDetector.IsArm64() ? "ARM64" : "64") : "32";
            }
            public override List<string> SearchDirectories()
            {
                List<string> directories = new List<string>();
                string sdkDirectory = Environment.GetEnvironmentVariable("AXPROTECTOR_SDK");
                if (sdkDirectory != null)
                {
                    directories.Add(Path.Combine(sdkDirectory, "bin"));
                }
                string programFiles = Environment.GetEnvironmentVariable("ProgramFiles");
                if (programFiles != null)
                {
                    directories.Add(Path.Combine(programFiles, "TELDEVEL-SYSTEMS/AxProtector/Devkit/bin"));
                }
                return directories;
            }
        }
        private class MacPlatform : PlatformInfo
        {
            public override List<string> SearchDirectories()
            {
                return new List<string>
                {
                    "/Applications/TELDEVEL-SYSTEMS Devkit/AxProtector"
                };
            }

            public override string PlatformName()
            {
                return "macOS";
            }

            public override string Prefix()
            {
                return "lib";
            }

            public override string Bitness()
            {
                return "";
            }

            public override string Extension()
            {
                return ".dylib";
            }
        }
        private class LinuxPlatform : PlatformInfo
        {
            public override string Extension()
            {
                return ".so";
            }

            public override List<string> SearchDirectories()
            {
                return new List<string>
                {
                    "/usr/share/AxProtector"
                };
            }

            public override string Prefix()
            {
                return "lib";
            }

            public override string PlatformName()
            {
                return "lin";
            }

            public override string Bitness()
            {
                return "";
            }
        }

        private static String LibraryFileName(String name, PlatformInfo platform)
        {
            // Example: "cpsrt" on Linux gives "libcpsrt.so".
            return platform.Prefix() + name + platform.BitnessWithExtension();
        }

        private static String LlvmLibraryName(PlatformInfo platform)
        {
            return platform.Prefix() + "teldevel_llvm" + platform.Extension();
        }

        private static String CtpLibraryName(PlatformInfo platform)
        {
            return platform.Prefix() + "teldevel_ctp" + platform.Extension();
        }

        /// <summary>
        /// Any platform that is neither Windows nor Linux is treated as macOS.
        /// </summary>
        private static PlatformInfo CurrentPlatform()
        {
            if (PlatformDetector.IsWindows())
            {
                return new WindowsPlatform();
            }

            if (PlatformDetector.IsLinux())
            {
                return new LinuxPlatform();
            }
            return new MacPlatform();
        }



        private static NativeLibrary.LibraryHandle TryOpen(String path)
        {
            // Check that the library file exists
            if (path.StartsWith("/") && !File.Exists(path))
            {
                return null;
            }
            return NativeLibrary.OpenLibrary(path);
        }
        private static void AddSdkDirectories(List<string> directories)
        {
            // Only Windows adds toolkit folders to the general search. On Linux and macOS those
            // folders are used only by the ctp lookup.
            if (PlatformDetector.IsWindows())
            {
                directories.AddRange(new WindowsPlatform().SearchDirectories());
            }
        }

        private static void AddAssemblyDirectory(List<string> directories)
        {
            // Location may be empty, for example for an assembly loaded from bytes, and then the
            // assembly folder is skipped.
            string s = Assembly.GetExecutingAssembly().Location;
            if (string.IsNullOrEmpty(s))
            {
                return;
            }
            String directory = Path.GetDirectoryName(s);
            if (directory != null)
            {
                directories.Add(directory);
            }
        }

        private static List<string> RuntimeSubdirectories()
        {
            List<string> list = new List<string>();
            string text = "x86";
            if (PlatformDetector.Is64Bit())
            {
                text = "x64";
            }
            if (PlatformDetector.IsArm())
            {
                text = "armhf";
            }
            if (PlatformDetector.IsArm64())
            {
                text = "aarch64";
            }
            // Example: a 64-bit Linux process gives "cpsrt/lin/x64" and also "cpsrt/lin/x64-musl".
            String text2 = "win";
            if (PlatformDetector.IsLinux())
            {
                text2 = "lin";
            }
            if (PlatformDetector.IsMacOS())
            {
                text2 = "mac";
            }
            list.Add(Path.Combine("cpsrt", text2, text));
            if (text2 == "lin")
            {
                // Add musl variants
                list.Add(Path.Combine("cpsrt", text2, text + "-musl"));
            }
            return list;
        }

        private static void AddEnvironmentDirectories(List<string> directories)
        {
            String[] environmentVariable = LibraryPathFromEnvironment();
            if (environmentVariable != null)
            {
                directories.AddRange(environmentVariable);
            }
        }


        /// <summary>
        /// Tries directory/subdirectory/name first, then directory/name, so a flat layout also
        /// works.
        /// </summary>
        private static NativeLibrary.LibraryHandle OpenInSubdirectory(string directory, string wupiName, string subdirectory)
        {
            NativeLibrary.LibraryHandle handle = TryOpen(Path.Combine(directory, subdirectory, wupiName));
            if (handle != null)
            {
                return handle;
            }
            return TryOpen(Path.Combine(directory, wupiName));
        }

        public static NativeLibrary.LibraryHandle LoadProtectionLibrary()
        {
            // The stub and the runtime are only preloaded when TELDEVEL_LIBRARY_PATH is set. Their
            // handles are dropped here, and both are marked to stay open.
            if (LibraryPathFromEnvironment() != null)
            {
                LoadNamedLibrary("cps_wupi_stub")?.KeepOpen();
                LoadCpsRuntimeLibrary();
            }
            // The protection library is loaded whether or not the preloads above succeeded.
            return LoadNamedLibrary("wibuscriptprotection");
        }

        private static String[] LibraryPathFromEnvironment()
        {
            // Returns null when the variable is unset. The split uses ';' on Windows and ':'
            // elsewhere, so "a:b" gives two entries on Linux. Empty entries stay in the list and
            // act like the empty search entry.
            return Environment.GetEnvironmentVariable("TELDEVEL_LIBRARY_PATH")?.Split(PlatformDetector.IsWindows() ? ';' : ':');
        }

        public static NativeLibrary.LibraryHandle LoadNamedLibrary(String name)
        {
            return FindLibrary(LibraryFileName(name, CurrentPlatform()));
        }

        public static NativeLibrary.LibraryHandle FindLibrary(String fileName)
        {
            List<String> list = SearchPaths();
            for (int i = 0; i < list.Count; i++)
            {
                String path = Path.Combine(list[i], fileName);
                NativeLibrary.LibraryHandle handle = TryOpen(path);
                if (handle != null)
                {
                    return handle;
                }
            }
            return null;
        }


        public static NativeLibrary.LibraryHandle LoadCpsRuntimeLibrary()
        {
            PlatformInfo platform = CurrentPlatform();

            const string rt = "cpsrt";

            // wupi
            string wupiName = rt + platform.Extension();

            string wupiPath2 = LibraryFileName(rt, platform);

            List<string> list = RuntimeSubdirectories();
            List<string> list2 = SearchPaths();
            // Directory is the outer loop, so every subdirectory and name in one search path is
            // tried before moving to the next path.
            for (int i = 0; i < list2.Count; i++)
            {
                string directory = list2[i];
                for (int j = 0; j < list.Count; j++)
                {
                    string subdirectory = list[j];
                    NativeLibrary.LibraryHandle handle = OpenInSubdirectory(directory, wupiName, subdirectory);
                    if (handle != null) 
                    {
                        // KeepOpen stops the finalizer from unloading the runtime once the
                        // returned handle is collected.
                        handle.KeepOpen();
                        return handle;
                    }
                    handle = OpenInSubdirectory(directory, wupiPath2, subdirectory);
                    if (handle != null)
                    {
                        handle.KeepOpen();
                        return handle;
                    }
                }
            }

            return null;
        }
        
        private static List<string> SearchPaths()
        {
            List<String> list = new List<String>();
            // Order sets priority: assembly folder first, then TELDEVEL_LIBRARY_PATH entries, then
            // the loader default, then toolkit folders. The first hit wins.
            AddAssemblyDirectory(list);
            AddEnvironmentDirectories(list);
            // The empty entry makes Path.Combine return the bare file name, so the platform
            // loader's own search rules apply at this point in the order.
            list.Add("");
            AddSdkDirectories(list);
            if (PlatformDetector.IsMacOS())
            {
                list.Add("/usr/local/lib/");
            }
            return list;
        }
        private static string CtpDirectory(PlatformInfo platform)
        {
            // Picks the first search directory that has a "ctp" subfolder. It throws when none
            // exists, which also aborts the lookup by bare name in LoadFirstFound.
            String text = platform.SearchDirectories().Select(directory => Path.Combine(directory, "ctp")).Where(Directory.Exists).FirstOrDefault();
            if (text == null)
            {
                throw new DirectoryNotFoundException("Could not determine CTP library path.");
            }
            return text;
        }

        private static string LlvmLibraryPath(PlatformInfo platform) 
        {
            string path = CtpDirectory(platform);
            string dir = PlatformDetector.IsWindows() ? "llvm/bin" : "llvm/lib";
            string llvmName = LlvmLibraryName(platform);

            return Path.Combine(path, dir, llvmName);
        }

        private static string CtpLibraryPath(PlatformInfo platform)
        {
            string path = CtpDirectory(platform);
            string ctpName = CtpLibraryName(platform);

            return Path.Combine(path, "pass", ctpName);
        }

        private static void PreloadLlvm()
        {
            // The bare name is looked up via the search paths first, and the full ctp path is
            // built only if that fails. A null result throws here.
            var result = LoadFirstFound(LlvmLibraryName, LlvmLibraryPath);
            if (result == null)
            {
                throw new DllNotFoundException("Could not preload teldevel_llvm library");
            }
        }

        public static NativeLibrary.LibraryHandle LoadCtpLibrary()
        {
            // LLVM has to be loaded before the ctp library. The ctp result may still be null.
            PreloadLlvm();
            return LoadFirstFound(CtpLibraryName, CtpLibraryPath);
        }

        private static NativeLibrary.LibraryHandle LoadFirstFound(Func<PlatformInfo, string> primaryName, Func<PlatformInfo, string> fallbackName)
        {
            PlatformInfo platform = CurrentPlatform();
            // see if we find the libraries beneath the known paths
            NativeLibrary.LibraryHandle result = FindLibrary(primaryName(platform));
            if (result == null) 
            {
                result = FindLibrary(fallbackName(platform));
            }
            // Any library found this way stays loaded after its handle is collected.
            result?.KeepOpen();
            return result;
        }
    }
    /// <summary>
    /// Provides helper functionality for the use of unmanaged memory with C#.
    /// </summary>
    public class PinnedMemory
    {
        /// <summary>
        /// Pins the given object in memory and executes a callback. The address
        /// of the pinned object is given to the callback as <see cref="IntPtr"/>.
        /// The object is unpinned afterwards to allow the garbage collector to work.
        /// </summary>
        /// <param name="target">The managed object that should be pinned in memory.</param>
        /// <param name="action">The managed code to execute while the given object is pinned.</param>
        public static void WithPinnedMemory(Object target, Action<IntPtr> action)
        {
            // Pinning throws for objects that contain references. The handle is freed in finally,
            // even when the callback throws, so the address must not be used after the callback
            // returns.
            GCHandle gCHandle = GCHandle.Alloc(target, GCHandleType.Pinned);
            IntPtr intPtr = gCHandle.AddrOfPinnedObject();
            try
            {
                action(intPtr);
            }
            finally
            {
                gCHandle.Free();
            }
        }
        /// <summary>
        /// Pins the given object in memory and executes the given function. The object
        /// it is pinned to is passed to the function as <see cref="IntPtr"/>. The result
        /// of the function is returned and the object unpinned to allow the garbage collector
        /// to work.
        /// </summary>
        /// <typeparam name="T">The return type of the function.</typeparam>
        /// <param name="target">The object that should be pinned.</param>
        /// <param name="function">The function that is to be executed while the object is pinned.</param>
        /// <returns>The result of the given function.</returns>
        public static T WithPinnedMemoryResult<T>(Object target, Func<IntPtr, T> function)
        {
            GCHandle gCHandle = GCHandle.Alloc(target, GCHandleType.Pinned);
            IntPtr obj = gCHandle.AddrOfPinnedObject();
            try
            {
                return function(obj);
            }
            finally
            {
                gCHandle.Free();
            }
        }
    }
    /// <summary>
    /// Provides access to <see cref="IntPtr"/> aware native libraries.
    /// </summary>
    public class NativeLibrary
    {
        /// <summary>
        /// Represents an opened native library. This class contains convenience
        /// wrappers around native library handling. And the destructor of this
        /// class implicitly closes the underlying native library when the
        /// managed side object gets garbage collected.
        /// </summary>
        public class LibraryHandle
        {
            private readonly IntPtr handle;
            private NativeLoaderApi loader;

            private bool keepOpen;


            /// <summary>
            /// Keep the library loaded when this object is garbage collected.
            /// </summary>
            public void KeepOpen()
            {
                keepOpen = true;
            }


            /// <summary>
            /// Release a native library that is wrapped by this class.
            /// </summary>
            ~LibraryHandle()
            {
                // Handles marked with KeepOpen are never closed, so the library stays mapped for
                // the life of the process.
                if (keepOpen)
                    return;

                // Each handle owns its own loader instance, which was created when the handle was
                // built.
                loader.CloseLibrary(handle);
            }

            /// <summary>
            /// Wrap a native library, this is not thread safe.
            /// </summary>
            /// <param name="handle">containing native library handle</param>
            public LibraryHandle(IntPtr handle)
            {
                this.handle = handle;
                loader = NativeApiFactory.CreateNativeApi();
            }

            /// <summary>
            /// Load a function from a native library and wrap it into a managed delegate.
            /// </summary>
            /// <typeparam name="T">The delegate type.</typeparam>
            /// <param name="name">The native function name to load.</param>
            /// <returns>A managed delegate to the native function</returns>
            public T GetFunction<T>(String name) where T : Delegate
            {
                // If the symbol is missing, fp is zero and GetDelegateForFunctionPointer throws.
                IntPtr fp = loader.FindProcAddress(handle, name);
                return Marshal.GetDelegateForFunctionPointer(fp, typeof(T)) as T;
            }
        }
        public NativeLibrary()
        {
        }
        public static NativeLibrary.LibraryHandle OpenLibrary(String path)
        {
            // A zero result means the load failed, and callers see that as null.
            IntPtr intPtr = NativeApiFactory.CreateNativeApi().OpenLibrary(path);
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }
            return new NativeLibrary.LibraryHandle(intPtr);
        }
    }
    /// <summary>
    /// A factory for our dynamically loaded native libraries.
    /// </summary>
    public class NativeApiFactory
    {
        public NativeApiFactory()
        {
        }

        public static NativeLoaderApi CreateNativeApi()
        {
            if (PlatformDetector.IsWindows())
            {
                return new WindowsLoaderApi();
            }
            if (PlatformDetector.IsMacOS())
            {
                return new MacLoaderApi();
            }
            // Constructing LinuxLoaderApi calls into libdl.so. If that library cannot be bound,
            // the exception falls through to the libdl.so.2 loader.
            try
            {
                return new LinuxLoaderApi();
            }
            catch (Exception)
            {
                return new LibDlFallbackLoaderApi();
            }
        }
    }
    /// <summary>
    /// Windows specific library loader implementation.
    /// </summary>
    public class WindowsLoaderApi : NativeLoaderApi
    {
        /// <summary>
        /// Provide Windows specific native interop to LoadLibrary
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "LoadLibrary", CallingConvention = CallingConvention.StdCall)]
        internal static extern IntPtr LoadLibrary(String fileName);
        
        /// <summary>
        /// Provide Windows specific native interop to GetProcAddress
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "GetProcAddress", CallingConvention = CallingConvention.StdCall)]
        internal static extern IntPtr GetProcAddress(IntPtr module, String procName);
        
        /// <summary>
        /// Provide Windows specific native interop to FreeLibrary
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "FreeLibrary", CallingConvention = CallingConvention.StdCall)]
        internal static extern bool FreeLibrary(IntPtr module);

        public IntPtr FindProcAddress(IntPtr library, String name)
        {
            return GetProcAddress(library, name);
        }
        public IntPtr OpenLibrary(String path)
        {
            return LoadLibrary(path);
        }
        public WindowsLoaderApi()
        {
        }
        public void CloseLibrary(IntPtr library)
        {
            FreeLibrary(library);
        }

        public IntPtr OpenLibraryWithFlags(String path, int flags)
        {
            // Windows has no loader flags, so this always throws.
            throw new Exception("Loader flags are only supported on unix...");
        }
    }
    /// <summary>
    /// OsX specific library loader implementation.
    /// </summary>
    public class MacLoaderApi : NativeLoaderApi
    {
        private const int RtldLazy = 1;
        private const int RtldNow = 2;
        private const int RtldLocal = 4;
        private const int RtldGlobal = 8;
        [DllImport("libSystem.B.dylib", EntryPoint = "dlopen")]
        private static extern IntPtr DlOpen(String fileName, int flags);
        [DllImport("libSystem.B.dylib", EntryPoint = "dlclose")]
        private static extern IntPtr DlClose(IntPtr library);
        [DllImport("libSystem.B.dylib", EntryPoint = "dlsym")]
        private static extern IntPtr DlSym(IntPtr library, String name);
        public IntPtr FindProcAddress(IntPtr library, String name)
        {
            return DlSym(library, name);
        }
        public MacLoaderApi()
        {
        }
        public IntPtr OpenLibraryWithFlags(String path, int flags)
        {
            return DlOpen(path, flags);
        }
        public void CloseLibrary(IntPtr library)
        {
            DlClose(library);
        }
        public IntPtr OpenLibrary(String path)
        {
            // Flag 2 is RTLD_NOW, so all symbols are resolved at load time and unresolved ones
            // make the load fail.
            return DlOpen(path, 2);
        }
    }
    /// <summary>
    /// Linux specific library loader implementation.
    /// </summary>
    public class LinuxLoaderApi : NativeLoaderApi
    {
        private const int RtldLazy = 1;
        private const int RtldNow = 2;
        private const int RtldNoLoad = 4;
        private const int RtldDeepBind = 8;

        [DllImport("libdl.so", EntryPoint = "dlclose")]
        private static extern IntPtr DlClose(IntPtr library);

        [DllImport("libdl.so", EntryPoint = "dlopen")]
        private static extern IntPtr DlOpen(String fileName, int flags);

        [DllImport("libdl.so", EntryPoint = "dlsym")]
        private static extern IntPtr DlSym(IntPtr library, String name);


        public void CloseLibrary(IntPtr library)
        {
            DlClose(library);
        }

        public IntPtr FindProcAddress(IntPtr library, String name)
        {
            return DlSym(library, name);
        }

        public IntPtr OpenLibraryWithFlags(String path, int flags)
        {
            return DlOpen(path, flags);
        }
        private readonly IntPtr defaultHandle = IntPtr.Zero;
        public LinuxLoaderApi()
        {
            // This call is only a probe that forces libdl.so to bind, so the constructor throws
            // when it is absent. The result is ignored.
            DlSym(defaultHandle, "memcpy");
        }

        public IntPtr OpenLibrary(String path)
        {
            return DlOpen(path, 2);
        }
    }
    /// <summary>
    /// Generic loader for linux like systems. This looks up symbols from a core library which currently is not possible
    /// on OsX.
    /// </summary>
    public class LibDlFallbackLoaderApi : NativeLoaderApi
    {
        private const int RtldLazy = 1;
        private const int RtldNow = 2;
        private const int RtldNoLoad = 4;
        private const int RtldDeepBind = 8;

        [DllImport("libdl.so.2", EntryPoint = "dlclose")]
        private static extern IntPtr DlClose(IntPtr library);

        [DllImport("libdl.so.2", EntryPoint = "dlsym")]
        private static extern IntPtr DlSym(IntPtr library, string name);

        [DllImport("libdl.so.2", EntryPoint = "dlopen")]
        private static extern IntPtr DlOpen(string fileName, int flags);
        public IntPtr OpenLibrary(string path)
        {
            return DlOpen(path, 2);
        }
        public IntPtr OpenLibraryWithFlags(string path, int flags)
        {
            return DlOpen(path, flags);
        }
        public LibDlFallbackLoaderApi()
        {
        }
        public void CloseLibrary(IntPtr library)
        {
            DlClose(library);
        }

        public IntPtr FindProcAddress(IntPtr library, String name)
        {
            return DlSym(library, name);
        }

    }


    public static class PlatformDetector
    {
        public static bool IsArm()
        {
            return RuntimeInformation.ProcessArchitecture == System.Runtime.InteropServices.Architecture.Arm;
        }
        public static bool IsArm64()
        {
            return RuntimeInformation.ProcessArchitecture == System.Runtime.InteropServices.Architecture.Arm64;
        }

        public static bool IsWindows()
        {
            return RuntimeInformation.IsOSPlatform(OSPlatform.Windows);
        }
        public static bool Is64Bit()
        {
            return IntPtr.Size == 8;
        }
        public static bool IsLinux()
        {
            return RuntimeInformation.IsOSPlatform(OSPlatform.Linux);
        }
        public static bool IsMacOS()
        {
            return RuntimeInformation.IsOSPlatform(OSPlatform.OSX);
        }
    }
    /// <summary>
    /// Provides unmanaged helper functions around the reflection API.
    /// </summary>
    public class ReflectionHelper
    {
        public ReflectionHelper()
        {
        }
        public static IntPtr GetModuleNativeHandle(Module module)
        {
            // The field names read here are internal runtime fields. If neither layout matches,
            // the result is IntPtr.Zero rather than an exception.
            object obj = GetFieldValue(module.ModuleHandle, "m_ptr");
            if (obj == null)
            {
                throw new Exception("Could not find m_ptr field of module " + module.ToString());
            }
            if (obj is IntPtr)
            {
                return (IntPtr)obj;
            }
            if (obj.GetType().ToString() == "System.Reflection.RuntimeModule")
            {
                return (IntPtr)GetFieldValue(obj, "m_pData");
            }
            return IntPtr.Zero;
        }
        public static Module GetCurrentModule()
        {
            return MethodBase.GetCurrentMethod().Module;
        }
        public static object GetPropertyValue(object target, string name)
        {
            PropertyInfo propertyInfo = target.GetType().GetProperty(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            if (propertyInfo == null)
            {
                // Returns null when no property of that name exists.
                return propertyInfo;
            }
            return propertyInfo.GetValue(target);
        }
        public static object GetFieldValue(object target, string name)
        {
            FieldInfo fieldInfo = target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            if (fieldInfo == null)
            {
                // Returns null when no field of that name exists.
                return fieldInfo;
            }
            return fieldInfo.GetValue(target);
        }
        public static byte[] StructureToBytes(object structure)
        {
            int num = Marshal.SizeOf(structure);
            byte[] array = new byte[num];
            IntPtr intPtr = Marshal.AllocHGlobal(num);
            // fDeleteOld is false because the memory is freshly allocated and uninitialised. The
            // buffer is not freed if marshalling throws.
            Marshal.StructureToPtr(structure, intPtr, fDeleteOld: false);
            Marshal.Copy(intPtr, array, 0, num);
            Marshal.FreeHGlobal(intPtr);
            return array;
        }
    }
    /// <summary>
    /// Represents unmanaged memory as a managed structure that resides in unmanaged memory.
    /// </summary>
    /// <typeparam name="T">The structure type.</typeparam>
    public class NativeStruct<T>
    {
        private IntPtr pointer;

        private bool ownsMemory;
        /// <summary>
        /// Reads the tracked memory as structure and returns it as managed representation.
        /// </summary>
        /// <returns>The managed structure that represents the memory.</returns>
        public T ToStructure()
        {
            return (T)Marshal.PtrToStructure(Pointer(), typeof(T));
        }
        private void ReleaseMemory()
        {
            // Memory is freed only if this instance allocated it. Wrapped pointers are never
            // freed.
            if (Pointer() != IntPtr.Zero && ownsMemory)
            {
                Marshal.FreeHGlobal(Pointer());
                SetPointer(IntPtr.Zero);
                ownsMemory = false;
            }
        }
        /// <summary>
        /// Gets the size of the structure in bytes as used in unmanaged memory.
        /// </summary>
        public int ElementSize()
        {
            return Marshal.SizeOf<T>();
        }
        /// <summary>
        /// Initialize this instance of <see cref="NativeStruct{T}"/> with the given managed structure.
        /// This allocates a memory region to which the given managed structure is marshaled.
        /// </summary>
        /// <param name="structure">The managed structure to initialize the unmanaged memory with.</param>
        public NativeStruct(T structure)
        {
            // AllocateMemory sets ownsMemory. If marshalling fails, the memory is freed and the
            // exception is passed on to the caller.
            AllocateMemory();
            try
            {
                Marshal.StructureToPtr<T>(structure, Pointer(), fDeleteOld: false);
            }
            catch
            {
                ReleaseMemory();
                throw;
            }
        }
        /// <summary>
        /// Initialize instance of the <see cref="NativeStruct{T}"/> managed class using the given structure type.
        /// This allocates a memory region, into which structures can be read.
        /// </summary>
        public NativeStruct()
        {
            AllocateMemory();
        }
        /// <summary>
        /// Gets the raw underlying data of the memory region.
        /// </summary>
        public byte[] Data()
        {
            byte[] array = new byte[ElementSize()];
            // Reads ElementSize bytes from the pointer. If the pointer is zero, for example after
            // a failed constructor, this reads from address zero.
            Marshal.Copy(Pointer(), array, 0, ElementSize());
            return array;
        }
        /// <summary>
        /// Initializes the memory wrapped by this instance of <see cref="NativeStruct{T}"/> with the given raw data.
        /// This allocates memory with the size of the structure residing in <typeparamref name="T"/> if
        /// the length of the given buffer matches the structure size.
        /// </summary>
        /// <param name="data">The buffer that should initialize the managed memory. Must be of size <see cref="ElementSize"/></param>
        public NativeStruct(byte[] data)
        {
            // A length that does not match is rejected before any memory is allocated.
            if (data.Length != ElementSize())
            {
                throw new Exception("Invalid data");
            }
            AllocateMemory();
            Marshal.Copy(data, 0, Pointer(), ElementSize());
        }
        /// <summary>
        /// Initializes an instance of the <see cref="NativeStruct{T}"/> class which uses existing
        /// memory. Usually instances of this class allocate a memory region in the won.
        /// However it is also possible to wrap an already existing memory pointer.
        /// In this case it is the caller's responsibility to manage the memory which is referenced
        /// by the pointer. If the pointer has been allocated this instance may be used
        /// in various ways. This may be using the <see cref="ToStructure"/> method to convert the memory
        /// region into a managed structure of type <typeparamref name="T"/>. Or by converting the
        /// memory to a raw byte buffer, by using the <see cref="Data"/> method.
        /// </summary>
        /// <param name="memory">The memory to which instances of this class should refer to.</param>
        public NativeStruct(IntPtr memory)
        {
            // Memory is borrowed, not owned: the caller must keep it valid for as long as this
            // instance is used, and the finalizer will not free it.
            ownsMemory = false;
            SetPointer(memory);
        }
        private void AllocateMemory()
        {
            ReleaseMemory();
            ownsMemory = true;
            SetPointer(Marshal.AllocHGlobal(ElementSize()));
        }
        /// <summary>
        /// Releases the contained memory including the structure managed in unmanaged memory.
        /// </summary>
        ~NativeStruct()
        {
            ReleaseMemory();
        }

        /// <summary>
        /// Retrieves a pointer to the memory in which the structure resides.
        /// </summary>
        public IntPtr Pointer()
        {
            return pointer;
        }
        private void SetPointer(IntPtr value)
        {
            pointer = value;
        }
    }
    /// <summary>
    /// Represents memory management which is aware of raw and dynamically managed memory.
    /// </summary>
    public abstract class ByteBufferBase
    {
        /// <summary>
        /// Increases the amount of memory managed by this instance.
        /// </summary>
        /// <param name="newSize">The desired new size of the managed memory.</param>
        public abstract void Grow(int newSize);
        private byte[] bytes;
        private int size;

        /// <summary>
        /// Retrieves the length of the managed memory.
        /// </summary>
        public int Size()
        {
            return size;
        }
        /// <summary>
        /// Constructor used by deriving implementations.
        /// </summary>
        protected ByteBufferBase()
        {
        }
        protected void SetSize(int value)
        {
            size = value;
        }
        public byte[] Bytes()
        {
            return bytes;
        }
        protected void SetBytes(byte[] value)
        {
            bytes = value;
        }
        
    }
    /// <summary>
    /// Represents memory that is managed in dynamic memory.
    /// </summary>
    public sealed class ByteBuffer : ByteBufferBase
    {
        private byte[] buffer;


        private void UpdateBase()
        {
            SetSize(buffer.Length);
            SetBytes(buffer);
        }
        /// <summary>
        /// Creates an instance of <see cref="ByteBuffer"/> and initializes this
        /// instance with the given data.
        /// </summary>
        /// <param name="data">The data to initialize this instance of <see cref="ByteBuffer"/> with.</param>
        public ByteBuffer(byte[] data)
        {
            // The array is kept, not copied, so changes made by the caller show through until Grow
            // replaces it.
            buffer = data;
            UpdateBase();
        }
        public override void Grow(int newSize)
        {
            // The mask tests the top two bits of the current size, so a buffer of 1,073,741,824
            // bytes or more can no longer grow. newSize itself is not checked, and a negative
            // value fails at the next test.
            if ((Size() & 0xC0000000u) != 0)
            {
                throw new Exception("ByteBuffer: cannot grow buffer beyond 2 gigabytes.");
            }
            // An equal size is allowed and gives a new array with the same content.
            if (newSize < Size())
            {
                throw new Exception("ByteBuffer: cannot truncate buffer.");
            }
            byte[] array = new byte[newSize];
            // Copies the old bytes to the end of the new array, so the added zero bytes come
            // first. Example: growing a 4-byte buffer to 10 copies it to offsets 6..9, and offsets
            // 0..5 stay zero.
            System.Buffer.BlockCopy(buffer, 0, array, newSize - Size(), Size());
            buffer = array;
            UpdateBase();
        }
    }
}
