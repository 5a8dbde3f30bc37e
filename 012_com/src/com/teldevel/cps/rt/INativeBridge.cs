using System;

namespace com.teldevel.cps.rt
{
    /// <summary>
    /// The operating system's library loader as NativeLibraryLoader uses it; NativeApiFactory
    /// picks the Windows, macOS, libdl.so or libdl.so.2 implementation.
    /// </summary>
    public interface INativeBridge
    {
        IntPtr LoadModule(string a);

        IntPtr OpenSession(string a, int b);

        IntPtr ResolveSymbol(IntPtr a, string b);

        void ReleaseHandle(IntPtr a);
    }
}
