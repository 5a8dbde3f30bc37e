using System;

namespace com.teldevel.cps.Runtime
{
    /// <summary>
    /// The operating system's library loader as NativeLibrary uses it; NativeApiFactory picks the
    /// Windows, macOS, libdl.so or libdl.so.2 implementation.
    /// </summary>
    public interface INativeLibraryApi
    {
        IntPtr OpenLibraryDefault(string pathAndName);

        IntPtr OpenLibrary(string pathAndName, int flags);

        IntPtr GetSymbol(IntPtr libraryHandle, string function);

        void CloseLibrary(IntPtr libraryHandle);
    }
}
