/*
 * Lets callers load a native library, look up an exported function and release the library through
 * one INativeBridge interface, whatever the operating system. Windows maps to the kernel32
 * LoadLibrary, GetProcAddress and FreeLibrary functions, while macOS and Linux map to dlopen,
 * dlsym and dlclose. NativeApiFactory picks the implementation on each call from PlatformChecks.
 * On any other OS it tries the libdl.so binding and drops to the libdl.so.2 binding if
 * constructing the first one throws.
 */
using System;
using System.Runtime.InteropServices;

namespace com.teldevel.cps.rt
{
    public class NativeApiFactory
    {
        public static INativeBridge CreateNativeApi()
        {
            if (PlatformChecks.IsWindows())
            {
                return new WindowsNativeApi();
            }
            
            if (PlatformChecks.IsMacOS())
            {
                return new MacNativeApi();
            }

            // Any OS that is neither Windows nor macOS ends up here, not only Linux. The
            // LinuxNativeApi constructor probes libdl.so. If that binding cannot be loaded, the
            // exception is swallowed and the libdl.so.2 binding is returned instead.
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
    
    public class WindowsNativeApi : INativeBridge
    {
        [DllImport("kernel32.dll", EntryPoint = "FreeLibrary", CallingConvention = CallingConvention.StdCall)]
        internal static extern bool FreeLibrary(IntPtr p0);

        [DllImport("kernel32.dll", EntryPoint = "GetProcAddress", CallingConvention = CallingConvention.StdCall)]
        internal static extern IntPtr GetProcAddress(IntPtr p0, string p1);

        [DllImport("kernel32.dll", EntryPoint = "LoadLibrary", CallingConvention = CallingConvention.StdCall)]
        internal static extern IntPtr LoadLibrary(string p0);

        public void ReleaseHandle(IntPtr a)
        {
            FreeLibrary(a);
        }

        public IntPtr LoadModule(string a)
        {
            return LoadLibrary(a);
        }

        /// <summary>
        /// Only the dlopen-based bridges accept loader flags from the caller, so on Windows this
        /// always throws.
        /// </summary>
        public IntPtr OpenSession(string a, int b)
        {
            throw new Exception("Loader flags are only supported on unix...");
        }

        public IntPtr ResolveSymbol(IntPtr a, string b)
        {
            return GetProcAddress(a, b);
        }
    }
    
    public class MacNativeApi : INativeBridge
    {
        private const int RtldLazy = 1;

        private const int RtldNow = 2;

        private const int RtldLocal = 4;

        private const int RtldGlobal = 8;

        [DllImport("libSystem.B.dylib", EntryPoint = "dlsym")]
        private static extern IntPtr Dlsym(IntPtr p0, string p1);

        [DllImport("libSystem.B.dylib", EntryPoint = "dlopen")]
        private static extern IntPtr Dlopen(string p0, int p1);

        [DllImport("libSystem.B.dylib", EntryPoint = "dlclose")]
        private static extern IntPtr Dlclose(IntPtr p0);

        /// <summary>
        /// Flag value 2 equals RtldNow, so every symbol is resolved when the library is opened. An
        /// unresolved dependency makes dlopen fail and return a zero handle.
        /// </summary>
        public IntPtr LoadModule(string a)
        {
            return Dlopen(a, 2);
        }

        public IntPtr OpenSession(string a, int b)
        {
            return Dlopen(a, b);
        }

        public IntPtr ResolveSymbol(IntPtr a, string b)
        {
            return Dlsym(a, b);
        }

        public void ReleaseHandle(IntPtr a)
        {
            Dlclose(a);
        }
    }
    
    public class LinuxNativeApi : INativeBridge
    {
        private const int RtldLazy = 1;

        private const int RtldNow = 2;

        private const int RtldNoload = 4;

        private const int RtldDeepbind = 8;
        
        [DllImport("libdl.so", EntryPoint = "dlclose")]
        private static extern IntPtr Dlclose(IntPtr p0);

        [DllImport("libdl.so", EntryPoint = "dlopen")]
        private static extern IntPtr Dlopen(string p0, int p1);

        [DllImport("libdl.so", EntryPoint = "dlsym")]
        private static extern IntPtr Dlsym(IntPtr p0, string p1);

        public IntPtr OpenSession(string a, int b)
        {
            return Dlopen(a, b);
        }

        public IntPtr ResolveSymbol(IntPtr a, string b)
        {
            return Dlsym(a, b);
        }

        public IntPtr LoadModule(string a)
        {
            return Dlopen(a, 2);
        }

        private readonly IntPtr defaultHandle = IntPtr.Zero;

        /// <summary>
        /// The dlsym call makes the runtime bind libdl.so during construction rather than at the
        /// first real use, and its result is discarded. If libdl.so cannot be loaded, the exception
        /// escapes here and NativeApiFactory switches to FallbackNativeApi.
        /// </summary>
        public LinuxNativeApi()
        {
            Dlsym(defaultHandle, "memcpy");
        }

        public void ReleaseHandle(IntPtr a)
        {
            Dlclose(a);
        }
    }
    
    public class FallbackNativeApi : INativeBridge
    {
        private const int RtldLazy = 1;

        private const int RtldNow = 2;

        private const int RtldNoload = 4;

        private const int RtldDeepbind = 8;

        /// <summary>
        /// Binds the versioned libdl.so.2 name. This bridge is only used when the unversioned
        /// libdl.so could not be bound.
        /// </summary>
        [DllImport("libdl.so.2", EntryPoint = "dlopen")]
        private static extern IntPtr Dlopen(string p0, int p1);

        [DllImport("libdl.so.2", EntryPoint = "dlclose")]
        private static extern IntPtr Dlclose(IntPtr p0);

        [DllImport("libdl.so.2", EntryPoint = "dlsym")]
        private static extern IntPtr Dlsym(IntPtr p0, string p1);

        public IntPtr LoadModule(string a)
        {
            // Uses the same RtldNow flag as the other dlopen-based bridges.
            return Dlopen(a, 2);
        }

        public IntPtr ResolveSymbol(IntPtr a, string b)
        {
            return Dlsym(a, b);
        }

        public void ReleaseHandle(IntPtr a)
        {
            Dlclose(a);
        }

        public IntPtr OpenSession(string a, int b)
        {
            return Dlopen(a, b);
        }
    }
}
