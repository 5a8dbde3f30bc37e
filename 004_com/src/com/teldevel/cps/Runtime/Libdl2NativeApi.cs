/*
 * Implements INativeApi over dlopen, dlsym and dlclose bound from the versioned libdl.so.2;
 * NativeApiFactory uses it when the binding to unversioned libdl.so cannot be made.
 */
using System;
using System.Runtime.InteropServices;

namespace com.teldevel.cps.Runtime
{
    public class Libdl2NativeApi : INativeApi
    {
        private const int RtldLazy = 1;
        private const int RtldNow = 2;
        private const int RtldLocal = 4;
        private const int RtldGlobal = 8;
        [DllImport("libdl.so.2", EntryPoint = "dlopen")]
        private static extern IntPtr DlOpen( string fileName, int flags );

        [DllImport("libdl.so.2", EntryPoint = "dlsym")]
        private static extern IntPtr DlSym(IntPtr handle, string symbol);
        [DllImport("libdl.so.2", EntryPoint = "dlclose")]
        private static extern IntPtr DlClose(IntPtr handle);
		public IntPtr Load( string fileName )
        {
            // Flag 2 equals RtldNow, so all symbols are resolved at open time and a library with
            // unresolved references fails to open, giving a zero handle.
            return DlOpen( fileName, 2);
        }
		public void Free( IntPtr handle )
        {
            DlClose( handle);
        }
		public IntPtr GetSymbol( IntPtr handle, string symbol)
        {
            return DlSym( handle, symbol);
        }
        public IntPtr LoadWithFlags( string fileName, int flags)
        {
            return DlOpen( fileName, flags);
        }
    }
}
