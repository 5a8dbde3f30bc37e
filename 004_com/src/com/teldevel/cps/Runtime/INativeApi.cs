using System;

namespace com.teldevel.cps.Runtime
{
    /// <summary>
    /// The operating system's library loader as NativeLibrary uses it; NativeApiFactory picks the
    /// Windows, macOS, libdl.so or libdl.so.2 implementation.
    /// </summary>
    public interface INativeApi
    {
        IntPtr Load( string fileName );
        IntPtr LoadWithFlags( string fileName, int flags );
        void Free( IntPtr handle );
        IntPtr GetSymbol( IntPtr handle, string symbol );
    }
}
