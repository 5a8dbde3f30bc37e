/*
 * Picks a native loader for the current OS and exposes open, symbol lookup and close through
 * INativeLoader. Windows uses kernel32 LoadLibrary, GetProcAddress and FreeLibrary, while macOS
 * and Linux use dlopen, dlsym and dlclose. On Linux the factory first builds a loader bound to
 * libdl.so and, if its constructor throws, switches to one bound to libdl.so.2. OpenModule always
 * asks dlopen for immediate binding, while OpenModuleWithFlags passes the caller's flags through
 * on Unix and throws on Windows.
 */
using System;
using System.Runtime.InteropServices;

namespace com.teldevel.cps.rt
{
    public class NativeLoaderFactory
    {
        /// <summary>
        /// Any OS other than Windows and macOS, Linux or not, takes the Linux path.
        /// </summary>
        public static INativeLoader CreateLoader()
        {
            if (PlatformChecks.IsWindows())
            {
                return new WindowsNativeLoader();
            }

            if (PlatformChecks.IsMacOs())
            {
                return new MacNativeLoader();
            }

            // The constructor performs a dlsym call, so a missing libdl.so surfaces as an
            // exception here and triggers the fallback.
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

    public class WindowsNativeLoader : INativeLoader
    {
        [DllImport("kernel32.dll", CallingConvention = CallingConvention.StdCall)]
        internal static extern IntPtr LoadLibrary(string path);

        [DllImport("kernel32.dll", CallingConvention = CallingConvention.StdCall)]
        internal static extern IntPtr GetProcAddress(IntPtr lib, String functionName);

        [DllImport("kernel32.dll", CallingConvention = CallingConvention.StdCall)]
        internal static extern bool FreeLibrary(IntPtr lib);

        public IntPtr GetSymbol(IntPtr library, string name) {
            // GetProcAddress returns zero when the export is missing, and GetExport passes that
            // value straight to the delegate marshaller.
            return GetProcAddress(library, name);
        }

        public IntPtr OpenModule(string name) {
            // A NULL result from LoadLibrary reaches NativeLibrary.OpenLibrary, which turns it
            // into a null handle.
            return LoadLibrary(name);
        }

        public void CloseModule(IntPtr lib) {
            FreeLibrary(lib);
        }

        public IntPtr OpenModuleWithFlags(string libName, int flags) {
            throw new Exception("Loader flags are only supported on unix...");
        }
    }

    public class LinuxNativeLoader : INativeLoader
    {
        // standard
        const int RTLD_LAZY = 1;
        /// <summary>
        /// OpenModule passes this value so that unresolved symbols fail at open time rather than at
        /// the first call.
        /// </summary>
        const int RTLD_NOW = 2;
        const int RTLD_NOLOAD = 4;
        const int RTLD_DEEPBIND = 8;

        [DllImport("libdl.so", CallingConvention = CallingConvention.Cdecl)]
        static extern IntPtr dlopen(string path, int flags);

        [DllImport("libdl.so", CallingConvention = CallingConvention.Cdecl)]
        static extern IntPtr dlsym(IntPtr lib, string functionName);

        [DllImport("libdl.so", CallingConvention = CallingConvention.Cdecl)]
        static extern IntPtr dlclose(IntPtr lib);

        private readonly IntPtr defaultHandle = IntPtr.Zero;

        public LinuxNativeLoader() {
            // The result is ignored. The call makes the binding to libdl.so happen inside the
            // constructor, where the factory can catch a failure.
            dlsym(defaultHandle, "memcpy");
        }

        public IntPtr OpenModuleWithFlags(string libName, int flags) {
            return dlopen(libName, flags);
        }

        public IntPtr OpenModule(string name) {
            return dlopen(name, RTLD_NOW);
        }

        public void CloseModule(IntPtr lib) {
            dlclose(lib);
        }

        public IntPtr GetSymbol(IntPtr library, string name) {
            return dlsym(library, name);
        }
    }

    public class FallbackNativeLoader : INativeLoader
    {
        // standard
        private const int RTLD_LAZY = 1;
        private const int RTLD_NOW = 2;
        private const int RTLD_NOLOAD = 4;
        private const int RTLD_DEEPBIND = 8;

        /// <summary>
        /// Makes the same dl calls as LinuxNativeLoader but is bound to the versioned file name
        /// libdl.so.2.
        /// </summary>
        [DllImport("libdl.so.2", CallingConvention = CallingConvention.Cdecl)]
        private static extern IntPtr dlopen(string path, int flags);

        [DllImport("libdl.so.2", CallingConvention = CallingConvention.Cdecl)]
        private static extern IntPtr dlsym(IntPtr library, string functionName);

        [DllImport("libdl.so.2", CallingConvention = CallingConvention.Cdecl)]
        private static extern IntPtr dlclose(IntPtr lib);

        public void CloseModule(IntPtr lib) {
            dlclose(lib);
        }

        public IntPtr GetSymbol(IntPtr library, string name) {
            return dlsym(library, name);
        }

        public IntPtr OpenModule(string name) {
            return dlopen(name, RTLD_NOW);
        }

        public IntPtr OpenModuleWithFlags(string name, int flags) {
            return dlopen(name, flags);
        }
    }

    public class MacNativeLoader : INativeLoader
    {
        const int RTLD_LAZY = 1;
        const int RTLD_NOW = 2;
        const int RTLD_LOCAL = 4;
        const int RTLD_GLOBAL = 8;

        /// <summary>
        /// On macOS the dl functions come from libSystem.B.dylib.
        /// </summary>
        [DllImport("libSystem.B.dylib", CallingConvention = CallingConvention.Cdecl)]
        static extern IntPtr dlopen(string path, int flags);

        [DllImport("libSystem.B.dylib", CallingConvention = CallingConvention.Cdecl)]
        static extern IntPtr dlsym(IntPtr lib, string functionName);

        [DllImport("libSystem.B.dylib", CallingConvention = CallingConvention.Cdecl)]
        static extern IntPtr dlclose(IntPtr lib);

        public IntPtr OpenModuleWithFlags(string name, int flags) {
            return dlopen(name, flags);
        }

        public void CloseModule(IntPtr lib) {
            dlclose(lib);
        }

        public IntPtr GetSymbol(IntPtr library, string name) {
            return dlsym(library, name);
        }

        public IntPtr OpenModule(string name) {
            // RTLD_NOW is 2 here as on Linux, so OpenModule behaves like the other Unix loaders.
            return dlopen(name, RTLD_NOW);
        }
    }
}
