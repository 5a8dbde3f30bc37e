/*
 * Wraps a native library handle so it can be queried for functions and, by default, freed when the
 * wrapper is garbage-collected.
 */
using System;
using System.Runtime.InteropServices;

namespace com.teldevel.cps.rt
{
    public class NativeLibraryLoader
    {
        public static NativeLibrary? LoadNativeLibrary(string a)
        {
            IntPtr intPtr = NativeApiFactory.CreateNativeApi().LoadModule(a);
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }

            return new NativeLibrary(intPtr);
        }

        public class NativeLibrary
        {
            private readonly IntPtr handle;

            private INativeBridge nativeApi;

            private bool ownershipTransferred;

            public NativeLibrary(IntPtr a)
            {
                handle = a;
                nativeApi = NativeApiFactory.CreateNativeApi();
            }

            /// <summary>
            /// Once TransferOwnership has been called, the handle is never closed, so the library
            /// stays loaded for the rest of the process.
            /// </summary>
            ~NativeLibrary()
            {
                if (!ownershipTransferred)
                {
                    nativeApi.ReleaseHandle(handle);
                }
            }

            public T? GetDelegate<T>(string a) where T : Delegate
            {
                // A missing symbol resolves to a zero pointer, which the marshaller rejects with
                // an exception.
                return Marshal.GetDelegateForFunctionPointer(nativeApi.ResolveSymbol(handle, a), typeof(T)) as T;
            }

            public void TransferOwnership()
            {
                ownershipTransferred = true;
            }
        }
    }
}
