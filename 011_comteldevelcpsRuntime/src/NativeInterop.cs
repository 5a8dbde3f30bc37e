/*
 * Declares the request structure and Cdecl delegate types shared with the native runtime library.
 */
using System;
using System.Runtime.InteropServices;
using com.teldevel.cps.Runtime;

namespace com.teldevel.cps.Runtime
{
	internal class NativeInterop
	{
		public NativeInterop()
		{
		}

		/// <summary>
		/// Field order defines the marshaled layout, so reordering or inserting fields changes what
		/// the native side reads.
		/// </summary>
		internal struct SessionRequest
		{
			internal uint structSize;

			internal uint requestCode;

			internal IntPtr dataPointer;

			internal ulong dataLength;

			internal ulong handle;

			internal int mode;

			/// <summary>
			/// Written by Init and used for every later exchange.
			/// </summary>
			internal NativeInterop.TransferDelegate transferCallback;

			internal IntPtr reservedPointer;

			internal IntPtr extraPointer;

			internal string name;

			internal IntPtr reservedHandle;

			internal uint requestOptions;
		}

		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		internal delegate void InitSessionDelegate(ref NativeInterop.SessionRequest request);

		/// <summary>
		/// Sends length bytes from data for the session and returns any reply through callback.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		internal delegate void TransferDelegate(ulong sessionHandle, IntPtr data, uint length, NativeInterop.ReceiveCallback callback);

		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		internal delegate void ReceiveCallback(IntPtr data, uint length);
	}
}
