using System;

namespace com.teldevel.cps.Runtime
{
    /// <summary>
    /// The operating system's library loader as NativeLibrary uses it; NativeLoaderFactory picks
    /// the Windows, macOS, libdl.so or libdl.so.2 implementation.
    /// </summary>
    public interface INativeLoader
    {
        IntPtr Open(string path);

        IntPtr OpenWithFlags(string path, int flags);

        IntPtr GetSymbol(IntPtr handle, string name);

        void Close(IntPtr handle);
    }
}
