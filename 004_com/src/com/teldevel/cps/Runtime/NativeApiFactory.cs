/*
 * Chooses a native loading API for the current OS.
 */
using System;


namespace com.teldevel.cps.Runtime
{
    public class NativeApiFactory
    {
        /// <summary>
        /// Each call returns a new instance. On Linux and other non-Windows, non-macOS systems,
        /// constructing UnixNativeApi fails if unversioned libdl.so cannot be bound, and the catch
        /// switches to the libdl.so.2 binding.
        /// </summary>
        public static INativeApi Create( )
        {
            if ( Platform.IsWindows( ) )
            {
                return new WindowsNativeApi( );
            }
            if ( Platform.IsMacOS( ) )
            {
                return new MacNativeApi( );
            }
            try
            {
                return new UnixNativeApi( );
            }
            catch ( Exception )
            {
                return new Libdl2NativeApi( );
            }
        }
    }
}
