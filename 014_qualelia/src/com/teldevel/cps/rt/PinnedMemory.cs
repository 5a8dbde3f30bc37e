/*
 * Pins an object so its address can be handed to a callback, and frees the pin in a finally block
 * even when the callback throws. The pointer is valid only inside the callback. An object that
 * cannot be pinned makes GCHandle.Alloc throw before the callback runs.
 */
using System.Runtime.InteropServices;
using System;

namespace com.teldevel.cps.rt
{
    public class PinnedMemory
    {
        static public T InvokeWithPinned<T>(
            System.Object obj, Func<IntPtr, T> action)
        {
             GCHandle gch = GCHandle.Alloc(obj, GCHandleType.Pinned);
            IntPtr pobj = gch.AddrOfPinnedObject();
            try
            {
                return action(pobj);
            }
            finally
            {
                gch.Free();
            }
        }

        static public void InvokeWithPinnedAction(
            System.Object obj, Action<IntPtr> action)
        {
            GCHandle gch = GCHandle.Alloc(obj, GCHandleType.Pinned);
            IntPtr pobj = gch.AddrOfPinnedObject();
            try
            {
                action(pobj);
            }
            finally
            {
                gch.Free();
            }
        }
    }
}
