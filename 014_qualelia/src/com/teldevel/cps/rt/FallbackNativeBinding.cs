/*
 * Implements the native binding over dlopen, dlsym and dlclose, binding them through the explicit
 * file name libdl.so instead of the short name the POSIX binding uses. The factory returns it when
 * constructing the POSIX binding throws.
 */
using System;
using System.Runtime.InteropServices;

namespace com.teldevel.cps.rt
{
    public class FallbackNativeBinding : INativeBinding
    {
        [DllImport("libdl.so", SetLastError = true, CharSet = CharSet.Ansi)]
        private static extern IntPtr dlopen(string lpLibFileName, int flags);
        
        [DllImport("libdl.so", SetLastError = true, CharSet = CharSet.Ansi)]
        private static extern IntPtr dlsym(IntPtr lib, string sym);

        [DllImport("libdl.so", SetLastError = true, CharSet = CharSet.Ansi)]
        private static extern bool dlclose(IntPtr hModule);

        public void FreeLibrary(System.IntPtr handle)
        {
            dlclose(handle);
        }

        public FallbackNativeBinding()
        {
        }

        public IntPtr LoadWithFlags(string path, int flags)
        {
            return dlopen(path, flags);
        }

        public IntPtr GetSymbol(IntPtr lib, string sym)
        {
            return dlsym(lib, sym);
        }

        public IntPtr OpenLibrary(string path)
        {
            // Opening passes the fixed flag value 2; callers that need other dlopen flags go
            // through LoadWithFlags.
            return LoadWithFlags(path, 2);
        }
    }
}
