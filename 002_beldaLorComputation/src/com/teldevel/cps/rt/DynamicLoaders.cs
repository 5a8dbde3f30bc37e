/*
 * Implements IDynamicLoader three ways: kernel32 LoadLibrary, GetProcAddress and FreeLibrary on
 * Windows, and dlopen, dlsym and dlclose from libSystem on macOS or libdl on Linux. GqccHV0MIV
 * opens a library, dle4ZdGb6Q_mK_t looks up a symbol, and XrC6tjMDE7xS closes a handle.
 * kYxEuQXKGtQw5arbJtE opens a library with caller-chosen dlopen flags. The two Linux classes
 * differ only in the library file name they bind to and in the probe call that LinuxDynamicLoader
 * makes in its constructor.
 */
using System;
using System.Runtime.InteropServices;

namespace com.teldevel.cps.rt
{
    public class WindowsDynamicLoader : IDynamicLoader
    {
        [DllImport("kernel32.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "LoadLibrary")]
        internal static extern IntPtr LoadLibrary(string fileName);

        [DllImport("kernel32.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "FreeLibrary")]
        internal static extern bool FreeLibrary(IntPtr module);

        [DllImport("kernel32.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "GetProcAddress")]
        internal static extern IntPtr GetProcAddress(IntPtr module, string procName);

        public IntPtr GqccHV0MIV(string path)
        {
            return LoadLibrary(path);
        }

        public IntPtr dle4ZdGb6Q_mK_t(IntPtr handle, string name)
        {
            return GetProcAddress(handle, name);
        }

        /// <summary>
        /// Windows has no dlopen flags, so this overload always throws. Code that must run on
        /// Windows has to open libraries through GqccHV0MIV.
        /// </summary>
        public IntPtr kYxEuQXKGtQw5arbJtE(string path, int flags)
        {
            throw new Exception("Loader flags are only supported on unix...");
        }

        public void XrC6tjMDE7xS(IntPtr handle)
        {
            // The success flag from FreeLibrary is discarded, so a failed unload goes unreported.
            FreeLibrary(handle);
        }
    }

    public class MacDynamicLoader : IDynamicLoader
    {
        /// <summary>
        /// These constants are declared but not referenced. The open methods pass the literal 2,
        /// which equals RtldNow.
        /// </summary>
        private const int RtldLazy = 1;

        private const int RtldNow = 2;

        private const int RtldLocal = 4;

        private const int RtldGlobal = 8;

        [DllImport("libSystem.B.dylib", EntryPoint = "dlopen")]
        private static extern IntPtr DlOpen(string fileName, int flags);

        [DllImport("libSystem.B.dylib", EntryPoint = "dlsym")]
        private static extern IntPtr DlSym(IntPtr handle, string symbol);

        [DllImport("libSystem.B.dylib", EntryPoint = "dlclose")]
        private static extern IntPtr DlClose(IntPtr handle);

        public IntPtr GqccHV0MIV(string path)
        {
            // Flag 2 (RtldNow) makes dlopen resolve all undefined symbols at load time. A library
            // with unresolved dependencies therefore fails here with a zero handle rather than on
            // a later call.
            return DlOpen(path, 2);
        }

        public IntPtr dle4ZdGb6Q_mK_t(IntPtr handle, string name)
        {
            return DlSym(handle, name);
        }

        public IntPtr kYxEuQXKGtQw5arbJtE(string path, int flags)
        {
            return DlOpen(path, flags);
        }

        public void XrC6tjMDE7xS(IntPtr handle)
        {
            // The value returned by dlclose is discarded, so a failed close is not reported.
            DlClose(handle);
        }
    }

    public class LinuxDynamicLoader : IDynamicLoader
    {
        private const int RtldLazy = 1;

        private const int RtldNow = 2;

        private const int RtldLocal = 4;

        private const int RtldGlobal = 8;

        private readonly IntPtr _nullHandle = IntPtr.Zero;

        [DllImport("libdl.so", EntryPoint = "dlopen")]
        private static extern IntPtr DlOpen(string fileName, int flags);

        [DllImport("libdl.so", EntryPoint = "dlsym")]
        private static extern IntPtr DlSym(IntPtr handle, string symbol);

        [DllImport("libdl.so", EntryPoint = "dlclose")]
        private static extern IntPtr DlClose(IntPtr handle);

        /// <summary>
        /// P/Invoke binds libdl.so on the first call, so this lookup of memcpy forces the binding
        /// here. If libdl.so cannot be found, the constructor throws and DynamicLoaderFactory
        /// switches to LinuxFallbackDynamicLoader. The lookup result itself is discarded.
        /// </summary>
        public LinuxDynamicLoader()
        {
            DlSym(_nullHandle, "memcpy");
        }

        public IntPtr GqccHV0MIV(string path)
        {
            return DlOpen(path, 2);
        }

        public IntPtr kYxEuQXKGtQw5arbJtE(string path, int flags)
        {
            return DlOpen(path, flags);
        }

        public void XrC6tjMDE7xS(IntPtr handle)
        {
            DlClose(handle);
        }

        public IntPtr dle4ZdGb6Q_mK_t(IntPtr handle, string name)
        {
            return DlSym(handle, name);
        }
    }

    /// <summary>
    /// Behaves like LinuxDynamicLoader but binds to the versioned libdl.so.2. With no probe in the
    /// constructor, a failure to bind surfaces on the first real call.
    /// </summary>
    public class LinuxFallbackDynamicLoader : IDynamicLoader
    {
        private const int RtldLazy = 1;

        private const int RtldNow = 2;

        private const int RtldLocal = 4;

        private const int RtldGlobal = 8;

        [DllImport("libdl.so.2", EntryPoint = "dlopen")]
        private static extern IntPtr DlOpen(string fileName, int flags);

        [DllImport("libdl.so.2", EntryPoint = "dlclose")]
        private static extern IntPtr DlClose(IntPtr handle);

        [DllImport("libdl.so.2", EntryPoint = "dlsym")]
        private static extern IntPtr DlSym(IntPtr handle, string symbol);

        public IntPtr GqccHV0MIV(string path)
        {
            return DlOpen(path, 2);
        }

        public IntPtr kYxEuQXKGtQw5arbJtE(string path, int flags)
        {
            return DlOpen(path, flags);
        }

        public void XrC6tjMDE7xS(IntPtr handle)
        {
            DlClose(handle);
        }

        public IntPtr dle4ZdGb6Q_mK_t(IntPtr handle, string name)
        {
            return DlSym(handle, name);
        }
    }
}
