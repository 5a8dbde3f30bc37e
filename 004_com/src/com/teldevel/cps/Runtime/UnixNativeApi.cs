/*
 * Implements INativeApi over dlopen, dlsym and dlclose bound from unversioned libdl.so, and forces
 * that binding early so a missing library shows up during construction.
 */
using System;
using System.Runtime.InteropServices;

namespace com.teldevel.cps.Runtime
{
    public class UnixNativeApi : INativeApi
    {
        private const int RtldLazy = 1;
        private const int RtldNow = 2;
        private const int RtldLocal = 4;
        private const int RtldGlobal = 8;
        [DllImport("libdl.so", EntryPoint = "dlsym")]
        private static extern IntPtr DlSym(IntPtr handle, string symbol);
		[DllImport("libdl.so", EntryPoint = "dlopen")]
        private static extern IntPtr DlOpen( string fileName, int flags);
		[DllImport("libdl.so", EntryPoint = "dlclose")]
        private static extern IntPtr DlClose(IntPtr handle);
        public IntPtr Load( string fileName )
        {
            // Flag 2 is RtldNow, so all symbols are resolved at open time.
            return DlOpen( fileName, 2);
        }
        private readonly IntPtr probeHandle = IntPtr.Zero;
        public UnixNativeApi( )
        {
            // P/Invoke binds the native library on first call, so this probe makes a missing
            // libdl.so throw from the constructor, which NativeApiFactory catches; the returned
            // symbol is not used.
            DlSym( probeHandle, "memcpy" );
        }
        public IntPtr LoadWithFlags( string fileName, int flags)
        {
            return DlOpen( fileName, flags);
        }
        public void Free( IntPtr handle )
        {
            DlClose( handle);
        }
        public IntPtr GetSymbol( IntPtr handle, string symbol)
        {
            return DlSym( handle, symbol);
        }
    }
}
