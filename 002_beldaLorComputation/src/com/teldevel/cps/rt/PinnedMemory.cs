/*
 * Pins an object so the garbage collector cannot move it, passes its address to a callback, and
 * unpins it afterwards even if the callback throws.
 */
using System;
using System.Runtime.InteropServices;

namespace com.teldevel.cps.rt
{
    public class PinnedMemory
    {
        public static void RunPinned(object target, Action<IntPtr> action)
        {
            var gCHandle = GCHandle.Alloc(target, GCHandleType.Pinned);
            var intPtr = gCHandle.AddrOfPinnedObject();
            try
            {
                // The address is valid only during this call and must not be kept after the handle
                // is freed.
                action(intPtr);
            }
            finally
            {
                gCHandle.Free();
            }
        }

        public static T CallPinned<T>(object target, Func<IntPtr, T> function)
        {
            var gCHandle = GCHandle.Alloc(target, GCHandleType.Pinned);
            var intPtr = gCHandle.AddrOfPinnedObject();
            try
            {
                return function(intPtr);
            }
            finally
            {
                gCHandle.Free();
            }
        }
    }
}
