using System;
using System.Runtime.InteropServices;

namespace com.teldevel.cps.rt {

	/// <summary>
	/// A collection of methods to facilitate marshaling memory content to and from host objects.
	/// </summary>
	public class PinnedBuffer {

		/// <summary>
		/// Marshals the specified object to a pinned memory which is only valid until the specified function is executed.
		/// </summary>
		/// <returns>The result of the specified executon of the specified function.</returns>
		/// <param name="obj">The object to be pinned for marshalling.</param>
		/// <param name="f">The function to execute using the pinned object.</param>
		/// <typeparam name="T">The type of the specified execution.</typeparam>
		public static T InvokeWithPinned<T>(Object obj, Func<IntPtr, T> f)
		{
			// The object is pinned so the GC cannot move it while native code holds the address.
			// The pointer is valid only inside f and must not escape it.
			var objHandle = GCHandle.Alloc(obj, GCHandleType.Pinned);
			var memHandle = objHandle.AddrOfPinnedObject();

			try {
				return f(memHandle);
			} finally {
				// The handle is freed even when f throws, so the object is never left pinned.
				objHandle.Free();
			}
		}

		/// <summary>
		/// Marshals the specified object to a pinned memory which is only valid until the specified function is executed.
		/// </summary>
		/// <param name="obj">The object to be pinned for marshalling.</param>
		/// <param name="f">The function to execute using the pinned object.</param>
		public static void InvokeWithPinnedAction(Object obj, Action<IntPtr> f)
		{
			// Same contract as InvokeWithPinned, but with no result.
			var objHandle = GCHandle.Alloc(obj, GCHandleType.Pinned);
			var memHandle = objHandle.AddrOfPinnedObject();

			try {
				f(memHandle);
			} finally {
				objHandle.Free();
			}
		}
	}
}
