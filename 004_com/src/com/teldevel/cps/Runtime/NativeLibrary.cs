/*
 * Opens a native library through the platform API and wraps the raw handle in NativeLibraryHandle,
 * which resolves exports as typed delegates and closes the library in its finalizer unless
 * MarkReleased was called first.
 */
using System;
using System.Runtime.InteropServices;

namespace com.teldevel.cps.Runtime
{
    public class NativeLibrary
    {
        public static NativeLibraryHandle Load( string path )
        {
            IntPtr intPtr = NativeApiFactory.Create( ).Load(path);
            if ( intPtr == IntPtr.Zero )
            {
                // A zero handle means the open failed; callers get null instead of an exception.
                return null;
            }
            return new NativeLibraryHandle( intPtr );
        }
        public class NativeLibraryHandle
        {
            private readonly IntPtr handle;
            private INativeApi nativeApi;
            private bool released;
            ~NativeLibraryHandle( )
            {
                if ( !released )
                {
                    // Runs on the finalizer thread, using the API instance created in the
                    // constructor.
                    nativeApi.Free(handle);
                }
            }
            public T GetDelegate<T>( string name ) where T :  Delegate
            {
                // A missing export gives a zero pointer, and GetDelegateForFunctionPointer throws
                // ArgumentNullException for it.
                return  Marshal.GetDelegateForFunctionPointer(nativeApi.GetSymbol(handle, name), typeof( T)) as  T;
            }
            public NativeLibraryHandle( IntPtr libraryHandle )
            {
                handle = libraryHandle;
                nativeApi = NativeApiFactory.Create( );
            }
            public void MarkReleased( )
            {
                released = true;
            }
        }
    }
}
