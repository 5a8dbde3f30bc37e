/*
 * Picks a native loader for the running OS and wraps the library handles it returns. Load asks a
 * fresh loader to open a path and returns null when the handle is zero. Each LoadedLibrary builds
 * its own loader and resolves functions into delegates through it. Its finalizer closes the handle
 * unless KeepLoaded was called first.
 */
using System;
using System.Runtime.InteropServices;

namespace com.teldevel.cps.rt
{
    public class DynamicLoaderFactory
    {
        public static IDynamicLoader Create()
        {
            if (PlatformDetection.IsWindows())
            {
                return new WindowsDynamicLoader();
            }

            if (PlatformDetection.IsMacOS())
            {
                return new MacDynamicLoader();
            }

            // This branch covers Linux and any OS that is neither Windows nor macOS. If the
            // LinuxDynamicLoader constructor throws, for example because libdl.so cannot be bound,
            // the loader bound to libdl.so.2 is used instead.
            try
            {
                return new LinuxDynamicLoader();
            }
            catch (Exception)
            {
                return new LinuxFallbackDynamicLoader();
            }
        }
    }

    public class NativeLibraryLoader
    {
        public static LoadedLibrary Load(string path)
        {
            var intPtr = DynamicLoaderFactory.Create().GqccHV0MIV(path);
            if (intPtr == IntPtr.Zero)
            {
                return null;
            }

            return new LoadedLibrary(intPtr);
        }

        public class LoadedLibrary
        {
            private readonly IntPtr _handle;

            private IDynamicLoader _loader;

            /// <summary>
            /// Once set, the finalizer leaves the library open for the rest of the process, and
            /// nothing here unsets it.
            /// </summary>
            private bool _keepLoaded;

            ~LoadedLibrary()
            {
                if (!_keepLoaded)
                {
                    _loader.XrC6tjMDE7xS(_handle);
                }
            }

            public void KeepLoaded()
            {
                _keepLoaded = true;
            }

            public T GetFunction<T>(string name) where T : Delegate
            {
                // A missing symbol yields a zero pointer, which GetDelegateForFunctionPointer
                // rejects with an exception instead of returning null.
                return Marshal.GetDelegateForFunctionPointer(_loader.dle4ZdGb6Q_mK_t(_handle, name), typeof(T)) as T;
            }

            public LoadedLibrary(IntPtr handle)
            {
                _handle = handle;
                _loader = DynamicLoaderFactory.Create();
            }
        }
    }
}
