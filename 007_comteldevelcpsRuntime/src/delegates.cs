using System;
using System.Runtime.InteropServices;

namespace com.teldevel.cps.Runtime
{
    public class PinnedMemory
    {
        /// <summary>
        /// The pointer is valid only inside fn. The handle is freed in finally even when fn throws.
        /// GCHandle.Alloc throws for objects that cannot be pinned, such as non-blittable types.
        /// </summary>
        public static T PinAndInvoke<T>(Object value, Func<IntPtr, T> fn)
        {
            GCHandle handle = GCHandle.Alloc(value, GCHandleType.Pinned);
            IntPtr ptr = handle.AddrOfPinnedObject();
            try
            {
                return fn(ptr);
            }
            finally
            {
                handle.Free();
            }
        }

        /// <summary>
        /// Same as PinAndInvoke but without a result. The address must not be kept after action
        /// returns.
        /// </summary>
        public static void PinAndRun(Object value, Action<IntPtr> action)
        {
            GCHandle handle = GCHandle.Alloc(value, GCHandleType.Pinned);
            IntPtr ptr = handle.AddrOfPinnedObject();
            try
            {
                action(ptr);
            }
            finally
            {
                handle.Free();
            }
        }
    }
    
    public class NativeLibrary
    {
        /// <summary>
        /// Wraps a native module handle. Unless MarkReleased is called, the finalizer closes the
        /// module when the object is collected, after which delegates obtained from it must not be
        /// called.
        /// </summary>
        public class NativeLibraryHandle
        {
            IntPtr _address;
            INativeLibraryApi _loader;
            bool _doNotUnLoadLib;
            public void MarkReleased()
            {
                _doNotUnLoadLib = true;
            }
            ~NativeLibraryHandle()
            {
                if (_doNotUnLoadLib)
                {
                    return;
                }

                _loader.CloseLibrary(_address);
            }
            
            public NativeLibraryHandle(IntPtr address)
            {
                _address = address;
                _loader = NativeApiFactory.CreateNativeApi();
            }

            /// <summary>
            /// A missing symbol gives a zero pointer from GetSymbol, and
            /// Marshal.GetDelegateForFunctionPointer throws on that pointer.
            /// </summary>
            public T GetDelegate<T>(String function) where T : Delegate
            {
                var ptr = _loader.GetSymbol(_address, function);
                return Marshal.GetDelegateForFunctionPointer(ptr, typeof(T)) as T;
            }
        }
        
        /// <summary>
        /// Returns null instead of throwing when the OS loader returns a zero handle.
        /// </summary>
        public static NativeLibraryHandle LoadNativeLibrary(String pathAndName)
        {
            var ptr = NativeApiFactory.CreateNativeApi().OpenLibraryDefault(pathAndName);
            if (ptr == IntPtr.Zero)
            {
                return null;
            }
            return new NativeLibraryHandle(ptr);
        }
    }

    public class NativeApiFactory
    {
        /// <summary>
        /// On Linux, constructing LinuxNativeApi calls into libdl.so. If that library cannot be
        /// resolved the call throws, and the libdl.so.2 binding is used instead.
        /// </summary>
        public static INativeLibraryApi CreateNativeApi()
        {
            if (PlatformChecks.IsWindows()) return new WindowsNativeApi();
            if (PlatformChecks.IsMacOS()) return new MacNativeApi();

            try
            {
                return new LinuxNativeApi();
            }
            catch (Exception)
            {
                return new FallbackNativeApi();
            }
        }
    }

    public class WindowsNativeApi : INativeLibraryApi
    {
        [DllImport("kernel32.dll", EntryPoint = "GetProcAddress", CallingConvention = CallingConvention.StdCall)]
        internal static extern IntPtr GetProcAddress(IntPtr hModule, string procName);
        [DllImport("kernel32.dll", EntryPoint = "LoadLibrary", CallingConvention = CallingConvention.StdCall)]
        internal static extern IntPtr LoadLibrary(string dllToLoad);
        [DllImport("kernel32.dll", EntryPoint = "FreeLibrary", CallingConvention = CallingConvention.StdCall)]
        internal static extern bool FreeLibrary(IntPtr hModule);
    
        /// <summary>
        /// Windows supports only the flag-less OpenLibraryDefault, so calling this always throws.
        /// </summary>
        public IntPtr OpenLibrary(string pathAndName, int flags)
        {
            throw new Exception("Loader flags are only supported on unix...");
        }

        public IntPtr GetSymbol(IntPtr libraryHandle, string function)
        {
            return GetProcAddress(libraryHandle, function);
        }

        public void CloseLibrary(IntPtr libraryHandle)
        {
            FreeLibrary(libraryHandle);
        }

        public IntPtr OpenLibraryDefault(string pathAndName)
        {
            return LoadLibrary(pathAndName);
        }
    }
    
    public class MacNativeApi : INativeLibraryApi
    {
        [DllImport("libSystem.B.dylib", EntryPoint = "dlopen")]
        private static extern IntPtr dlopen(string file, int mode);
        [DllImport("libSystem.B.dylib", EntryPoint = "dlclose")]
        private static extern IntPtr dlclose(IntPtr handle);
        [DllImport("libSystem.B.dylib", EntryPoint = "dlsym")]
        private static extern IntPtr dlsym(IntPtr handle, string symbol);
        private const int RTLD_NOW = 1;
        private const int RTLD_LAZY = 2;
        private const int RTLD_LOCAL = 4;
        private const int RTLD_GLOBAL = 8;

        public IntPtr OpenLibrary(string pathAndName, int flags)
        {
            return dlopen(pathAndName, flags);
        }

        public void CloseLibrary(IntPtr libraryHandle)
        {
            dlclose(libraryHandle);
        }

        public IntPtr OpenLibraryDefault(string pathAndName)
        {
            // RTLD_LAZY defers symbol resolution until first use, so an unresolved symbol surfaces
            // on call rather than at load.
            return dlopen(pathAndName, RTLD_LAZY);
        }

        public IntPtr GetSymbol(IntPtr libraryHandle, string function)
        {
            return dlsym(libraryHandle, function);
        }
    }
    
    public class LinuxNativeApi : INativeLibraryApi
    {
        [DllImport("libdl.so", EntryPoint = "dlopen")]
        private static extern IntPtr dlopen(string file, int mode);
        [DllImport("libdl.so", EntryPoint = "dlsym")]
        private static extern IntPtr dlsym(IntPtr handle, String symbol);

        [DllImport("libdl.so", EntryPoint = "dlclose")]
        private static extern IntPtr dlclose(IntPtr handle);
        private const int RTLD_NOW = 1;
        private const int RTLD_LAZY = 2;
        private const int RTLD_LOCAL = 4;
        private const int RTLD_GLOBAL = 8;
        private readonly IntPtr _memCpy = IntPtr.Zero;
        
        /// <summary>
        /// This dlsym call forces the libdl.so import to bind during construction, which lets
        /// NativeApiFactory detect a missing library. The result is discarded.
        /// </summary>
        public LinuxNativeApi()
        {
            dlsym(_memCpy, "memcpy");
        }

        public void CloseLibrary(IntPtr libraryHandle)
        {
            dlclose(libraryHandle);
        }

        public IntPtr GetSymbol(IntPtr libraryHandle, string function)
        {
            return dlsym(libraryHandle, function);
        }

        public IntPtr OpenLibrary(string pathAndName, int flags)
        {
            return dlopen(pathAndName, flags);
        }

        public IntPtr OpenLibraryDefault(string pathAndName)
        {
            return dlopen(pathAndName, RTLD_LAZY);
        }
    }
    
    public class FallbackNativeApi : INativeLibraryApi
    {
        [DllImport("libdl.so.2", EntryPoint = "dlopen")]
        private static extern IntPtr dlopen(string file, int mode);
        [DllImport("libdl.so.2", EntryPoint = "dlclose")]
        private static extern IntPtr dlclose(IntPtr handle);
        [DllImport("libdl.so.2", EntryPoint = "dlsym")]
        private static extern IntPtr dlsym(IntPtr handle, string symbol);
        private const int RTLD_NOW = 1;
        private const int RTLD_LAZY = 2;
        private const int RTLD_LOCAL = 4;
        private const int RTLD_GLOBAL = 8;

        public IntPtr OpenLibraryDefault(string pathAndName)
        {
            return dlopen(pathAndName, RTLD_LAZY);
        }

        public void CloseLibrary(IntPtr libraryHandle)
        {
            dlclose(libraryHandle);
        }

        public IntPtr GetSymbol(IntPtr libraryHandle, string function)
        {
            return dlsym(libraryHandle, function);
        }

        public IntPtr OpenLibrary(string pathAndName, int flags)
        {
            return dlopen(pathAndName, flags);
        }
    }
    
    public static class PlatformChecks
    {
        public static bool IsArm32()
        {
            return System.Runtime.InteropServices.RuntimeInformation.ProcessArchitecture ==
                System.Runtime.InteropServices.Architecture.Arm;
        }

        public static bool IsLinux()
        {
            return System.Runtime.InteropServices.RuntimeInformation
                .IsOSPlatform(System.Runtime.InteropServices.OSPlatform.Linux);
        }

        public static bool IsArm64()
        {
            return System.Runtime.InteropServices.RuntimeInformation.ProcessArchitecture ==
                System.Runtime.InteropServices.Architecture.Arm64;
        }

        public static bool IsMacOS()
        {
            return System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(
                System.Runtime.InteropServices.OSPlatform.OSX);
        }

        public static bool IsWindows()
        {
            return System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(
                System.Runtime.InteropServices.OSPlatform.Windows);
        }

        /// <summary>
        /// Judged by pointer size, so a 32-bit process on a 64-bit OS counts as 32-bit.
        /// </summary>
        public static bool Is64Bit()
        {
            return IntPtr.Size == 8;
        }
    }
}
