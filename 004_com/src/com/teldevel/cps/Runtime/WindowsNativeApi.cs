/*
 * Implements INativeApi with kernel32 LoadLibrary, GetProcAddress and FreeLibrary on Windows.
 */
using System;
using System.Runtime.InteropServices;


namespace com.teldevel.cps.Runtime
{
    public class WindowsNativeApi : INativeApi
    {
        [DllImport("kernel32.dll", EntryPoint = "GetProcAddress", CallingConvention = CallingConvention.StdCall)]
        internal static extern IntPtr GetProcAddress(IntPtr module, string procName);
        
        [DllImport("kernel32.dll", EntryPoint = "FreeLibrary", CallingConvention = CallingConvention.StdCall)]
        internal static  extern bool FreeLibrary(IntPtr module);

        /// <summary>
        /// With the default ANSI marshalling and ExactSpelling off, the runtime binds LoadLibraryA,
        /// and strings are passed as ANSI; GetProcAddress also takes ANSI names.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "LoadLibrary", CallingConvention = CallingConvention.StdCall)]
        internal static extern IntPtr LoadLibrary( string fileName);
        public IntPtr LoadWithFlags( string fileName, int flags)
        {
            // Windows has no dlopen-style flags, so this always throws.
            throw new Exception( "Loader flags are only supported on unix..." );
        }
        public void Free( IntPtr handle )
        {
            // The bool returned by FreeLibrary is discarded, so a failed close is not reported.
            FreeLibrary( handle);
        }
        public IntPtr GetSymbol( IntPtr handle, string symbol)
        {
            return GetProcAddress( handle, symbol);
        }
        public IntPtr Load( string fileName )
        {
            // Returns zero when the library cannot be loaded, which NativeLibrary.Load turns into
            // null.
            return LoadLibrary( fileName);
        }
    }
}
