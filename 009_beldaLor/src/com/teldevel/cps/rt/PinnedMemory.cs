/*
 * Pins an object with a GCHandle so its address stays fixed while a callback uses it, and frees
 * the handle in finally even if the callback throws. The address is not valid after the method
 * returns.
 */
using System;
using System.Runtime.InteropServices;

namespace com.teldevel.cps.rt;

public class PinnedMemory
{
	public static T WithPinned<T>(object target, Func<nint, T> func)
	{
		GCHandle gCHandle = GCHandle.Alloc(target, GCHandleType.Pinned);
		nint addrOfPinnedObject = gCHandle.AddrOfPinnedObject();
		try
		{
			return func(addrOfPinnedObject);
		}
		finally
		{
			gCHandle.Free();
		}
	}

	public static void UsePinned(object target, Action<nint> action)
	{
		GCHandle gCHandle = GCHandle.Alloc(target, GCHandleType.Pinned);
		nint addrOfPinnedObject = gCHandle.AddrOfPinnedObject();
		try
		{
			action(addrOfPinnedObject);
		}
		finally
		{
			gCHandle.Free();
		}
	}
}
