using System;

namespace com.teldevel.cps.rt
{
    /// <summary>
    /// The operating system's library loader as NativeLibrary uses it; NativeLoaderFactory picks
    /// the Windows, macOS, libdl.so or libdl.so.2 implementation.
    /// </summary>
    public interface INativeLoader
    {
        IntPtr OpenModule(string name);

        IntPtr OpenModuleWithFlags(string name, int flags);

        IntPtr GetSymbol(IntPtr library, string name);

        void CloseModule(IntPtr lib);
    }
}
