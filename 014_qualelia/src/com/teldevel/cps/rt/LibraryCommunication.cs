/*
 * Provides the per-OS bindings the factory chooses among: kernel32 loading on Windows and the
 * dlopen family on macOS and other POSIX systems. Each binding forwards its operations straight to
 * the native calls and returns their raw results, so failures show up as a zero handle or symbol.
 * The exception is Windows LoadWithFlags, which always throws.
 */
using System;
using System.Runtime.InteropServices;

namespace com.teldevel.cps.rt
{
    public class WindowsNativeBinding : INativeBinding
    {
        [DllImport("kernel32", SetLastError = true, CharSet = CharSet.Ansi)]
        private static extern IntPtr LoadLibrary(string lpLibFileName);

        [DllImport("kernel32.dll")]
        private static extern IntPtr GetProcAddress(IntPtr hModule, string lpProcName);

        [DllImport("kernel32.dll", EntryPoint = "FreeLibrary")]
        private static extern bool NativeFreeLibrary(IntPtr hModule);

        public IntPtr LoadWithFlags(string path, int flags)
        {
            // Windows loading here takes no flag argument, so every call to this method throws.
            throw new Exception("Loader flags are only supported on unix...");
        }

        public void FreeLibrary(IntPtr handle)
        {
            NativeFreeLibrary(handle);
        }

        public IntPtr OpenLibrary(string path)
        {
            return LoadLibrary(path);
        }

        public IntPtr GetSymbol(IntPtr lib, string sym)
        {
            return GetProcAddress(lib, sym);
        }
    }

    public class PosixNativeBinding : INativeBinding
    {
        [DllImport("dl", CharSet = CharSet.Ansi)]
        private static extern IntPtr dlopen(string lpLibFileName, int flags);
        
        [DllImport("dl", CharSet = CharSet.Ansi)]
        private static extern IntPtr dlsym(IntPtr lib, string sym);

        [DllImport("dl")]
        private static extern bool dlclose(IntPtr hModule);

        private IntPtr searchHandle;

        public IntPtr OpenLibrary(string path)
        {
            // Uses the same fixed flag value 2 as the other dlopen bindings.
            return dlopen(path, 2);
        }

        public void FreeLibrary(System.IntPtr handle)
        {
            dlclose(handle);
        }

        public IntPtr LoadWithFlags(string path, int flags)
        {
            return dlopen(path, flags);
        }

        public IntPtr GetSymbol(IntPtr lib, string sym)
        {
            return dlsym(lib, sym);
        }

        public PosixNativeBinding()
        {
            searchHandle = IntPtr.Zero;
            // P/Invoke resolves the dl library only at its first call, so this lookup with a zero
            // handle makes a missing library throw during construction. The factory catches that
            // and falls back; the address found is discarded.
            dlsym(searchHandle, "memcpy");
        }
    }
    
    /// <summary>
    /// Unlike the POSIX binding, construction does not probe the dl library, so a failure to
    /// resolve it appears at the first load or lookup instead.
    /// </summary>
    public class MacNativeBinding : INativeBinding
    {
        //MacOS/Darwin also supports the dlopen Api for loading and such
        [DllImport("dl", CharSet = CharSet.Ansi)]
        private static extern IntPtr dlopen(string lpLibFileName, int flags);
        
        [DllImport("dl", CharSet = CharSet.Ansi)]
        private static extern IntPtr dlsym(IntPtr lib, string sym);

        [DllImport("dl")]
        private static extern bool dlclose(IntPtr hModule);

        public IntPtr OpenLibrary(string path)
        {
            return dlopen(path, 2);
        }

        public MacNativeBinding()
        {
        }

        public void FreeLibrary(System.IntPtr handle)
        {
            dlclose(handle);
        }

        public IntPtr LoadWithFlags(string path, int flags)
        {
            return dlopen(path, flags);
        }

        public IntPtr GetSymbol(IntPtr lib, string sym)
        {
            return dlsym(lib,sym);
        }
    }
}
