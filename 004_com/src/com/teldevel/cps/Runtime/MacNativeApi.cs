/*
 * Implements INativeApi over dlopen, dlsym and dlclose from libSystem.B.dylib on macOS. It matches
 * the Linux bindings except for the library they bind to.
 */
using System;
using System.Runtime.InteropServices;


namespace com.teldevel.cps.Runtime
{
    public class MacNativeApi : INativeApi
	{
		private const int RtldLazy = 1;
		private const int RtldNow = 2;
		private const int RtldLocal = 4;
		private const int RtldGlobal = 8;
		[DllImport("libSystem.B.dylib", EntryPoint = "dlopen")]
		private static extern IntPtr DlOpen( string fileName, int flags );

		[DllImport("libSystem.B.dylib", EntryPoint = "dlclose")]
		private static extern IntPtr DlClose(IntPtr handle);

		[DllImport("libSystem.B.dylib", EntryPoint = "dlsym")]
		private static extern IntPtr DlSym(IntPtr handle, string symbol);
		public IntPtr GetSymbol( IntPtr handle, string symbol)
		{
			return DlSym(handle, symbol);
		}
		public IntPtr Load( string fileName )
		{
			// Flag 2 is RtldNow, so all symbols are resolved at open time.
			return DlOpen( fileName, 2);
		}
		public IntPtr LoadWithFlags( string fileName, int flags)
		{
			return DlOpen( fileName, flags);
		}
		public void Free( IntPtr handle )
		{
			DlClose( handle);
		}
	}
}
