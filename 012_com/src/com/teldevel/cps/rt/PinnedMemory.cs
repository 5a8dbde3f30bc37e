using System;
using System.Runtime.InteropServices;

namespace com.teldevel.cps.rt
{
    /// <summary>
    /// Pins an object for the length of a callback so native code can get a stable address.
    /// </summary>
    public class PinnedMemory
    {
        /// <summary>
        /// Pins <paramref name="a"/> and executes <paramref name="b"/> with a mutable pointer to it.
        ///
        /// Used when needing to pass something by reference. Tip: Pin the reference to pin the object.
        /// </summary>
        public static void PinAndRun(object a, Action<IntPtr> b)
        {
            // GCHandle.Alloc with Pinned throws for objects that contain references. The pointer
            // must not be kept or used after the callback returns.
            GCHandle pinned1 = GCHandle.Alloc(a, GCHandleType.Pinned);
            IntPtr pin1 = pinned1.AddrOfPinnedObject();
            try
            {
                b(pin1);
            }
            finally
            {
                // Unpins even if the callback throws. Otherwise the object would stay fixed in the
                // heap.
                pinned1.Free();
            }
        }

        /// <summary>
        /// Pins <paramref name="a"/> and executes <paramref name="b"/> with a mutable pointer to it.
        ///
        /// Used when needing to pass something by reference. Tip: Pin the reference to pin the object.
        /// </summary>
        public static T PinAndCompute<T>(object a, Func<IntPtr, T> b)
        {
            // Same pinning rules as PinAndRun. The callback's result must not hold on to the
            // pointer.
            GCHandle pinned1 = GCHandle.Alloc(a, GCHandleType.Pinned);
            IntPtr pin1 = pinned1.AddrOfPinnedObject();
            try
            {
                return b(pin1);
            }
            finally
            {
                pinned1.Free();
            }
        }
    }
}
