/*
 * Opens a native library through the binding the factory picks for the running OS and wraps the
 * raw handle, from which exported functions are fetched as delegates. The wrapper unloads the
 * library in its finalizer unless release was suppressed.
 */
using System;
using System.Runtime.InteropServices;

namespace com.teldevel.cps.rt
{
    public class NativeLibraryLoader
    {
        public static NativeLibraryHandle LoadNativeLibrary(string path)
        {
            IntPtr handle = NativeBindingFactory.CreateBinding().OpenLibrary(path);
            // A failed open gives a zero handle, which becomes null here rather than an exception.
            if (handle == IntPtr.Zero)
                return null;
            return new NativeLibraryHandle(handle);
        }

        public class NativeLibraryHandle
        {
            private IntPtr Handle;
            private INativeBinding lib;
            private bool released;

            public T GetFunction<T>(string name) where T : Delegate
            {
                // A missing symbol comes back as IntPtr.Zero, for which
                // GetDelegateForFunctionPointer throws instead of returning a delegate.
                return Marshal.GetDelegateForFunctionPointer(lib.GetSymbol(Handle, name), typeof(T)) as T;
            }

            /// <summary>
            /// Delegates from GetFunction point into the loaded library, so the handle must stay
            /// reachable, or this must be called, while they are in use.
            /// </summary>
            public void SuppressRelease()
            {
                released = true;
            }

            public NativeLibraryHandle(IntPtr handle)
            {
                Handle = handle;
                // Each handle gets its own binding instance, so on Linux the POSIX probe runs
                // again here.
                lib = NativeBindingFactory.CreateBinding();
            }

            ~NativeLibraryHandle()
            {
                if (!released)
                    lib.FreeLibrary(Handle);
            }
        }
    }

    public class NativeBindingFactory
    {
        public static INativeBinding CreateBinding()
        {
            // Windows and macOS are decided first; otherwise the POSIX binding is tried, and the
            // fallback is used when its constructor throws.
            if (PlatformChecks.IsWindows())
            {
                return new WindowsNativeBinding();
            }
            
            if (PlatformChecks.IsMacOS())
            {
                return new MacNativeBinding();
            }
            
            try
            {
                return new PosixNativeBinding();
            }
            catch (Exception)
            {
                return new FallbackNativeBinding();
            }
        }
    }
}
