using System;
using System.Runtime.InteropServices;


namespace com.teldevel.cps.Runtime
{
    public class PinnedMemory
    {
        /// <summary>
        /// Pins an object so its address stays fixed while the callback runs, and frees the pin in
        /// finally even if the callback throws.
        /// </summary>
        public static void PinAndRun( object value, Action<IntPtr> action )
        {
            // Pinning fails with ArgumentException for objects that are not blittable, such as
            // arrays of reference types.
            GCHandle gchandle = GCHandle.Alloc(value, GCHandleType.Pinned);
            IntPtr intPtr = gchandle.AddrOfPinnedObject();
            try
            {
                // The pointer is valid only until this call returns; the object can move after the
                // pin is freed.
                action( intPtr );
            }
            finally
            {
                gchandle.Free( );
            }
        }
        public static T PinAndCall<T>( object value, Func<IntPtr, T> func)
        {
            GCHandle gchandle = GCHandle.Alloc(value, GCHandleType.Pinned);
            IntPtr intPtr = gchandle.AddrOfPinnedObject();
            T result;
            try
            {
                result = func( intPtr);
            }
            finally
            {
                gchandle.Free( );
            }
            return result;
        }
    }
}
