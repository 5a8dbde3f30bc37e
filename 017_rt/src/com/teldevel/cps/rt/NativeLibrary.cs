/*
 * Opens a native module through the platform loader and wraps it in a handle. The handle resolves
 * exports as delegates and, when finalized, closes the module unless it was marked released first.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;

namespace com.teldevel.cps.rt
{
    public class NativeLibrary
    {
        public static NativeLibraryHandle OpenLibrary(string path)
        {
            // A zero module pointer means the loader could not open the path, and callers see that
            // as null rather than as an exception.
            var libPtr = NativeLoaderFactory.CreateLoader().OpenModule(path);
            if (libPtr == IntPtr.Zero) {
                return null;
            }
            return new NativeLibraryHandle(libPtr);
        }

        public class NativeLibraryHandle {

            readonly IntPtr lib;
            readonly INativeLoader libLoader;
            /// <summary>
            /// Set by MarkReleased. Once true, the finalizer leaves the module open for the rest of
            /// the process.
            /// </summary>
            bool isComplete;

            /// <summary>
            /// Gets a delegate for a function from a library.
            /// </summary>
            /// <returns>The function pointer.</returns>
            /// <param name="name">Name of the function.</param>
            /// <typeparam name="T">The type of the function to load.</typeparam>
            public T GetExport<T>(string name) where T: Delegate {
                return Marshal.GetDelegateForFunctionPointer(libLoader.GetSymbol(lib, name), typeof(T)) as T;
            }

            public NativeLibraryHandle(IntPtr lib) {
                this.lib = lib;
                // Each handle builds its own loader through the same factory, so the same platform
                // checks pick the loader type that opened the module.
                this.libLoader = NativeLoaderFactory.CreateLoader();
            }

            void UnloadLibrary() {
                if (!isComplete) {
                    libLoader.CloseModule(lib);
                }
            }

            public void MarkReleased() {
                isComplete = true;
            }

            ~NativeLibraryHandle() {
                UnloadLibrary();
            }
        }
    }
}
