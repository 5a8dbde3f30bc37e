using System;

namespace com.teldevel.cps.Runtime
{
    /// <summary>
    /// The operating system's library loader, as NativeLibrary and NativeApiFactory use it: one
    /// implementation each for Windows, macOS, Linux (libdl.so) and the libdl.so.2 fallback.
    /// </summary>
    public interface NativeLoaderApi
    {
        IntPtr OpenLibrary(String path);

        IntPtr OpenLibraryWithFlags(String path, int flags);

        IntPtr FindProcAddress(IntPtr library, String name);

        void CloseLibrary(IntPtr library);
    }
}
