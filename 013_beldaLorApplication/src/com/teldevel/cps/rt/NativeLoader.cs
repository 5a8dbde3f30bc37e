/*
 * Opens native shared libraries and turns their exports into delegates, with one loader per OS:
 * LoadLibrary, GetProcAddress and FreeLibrary from kernel32 on Windows, and dlopen, dlsym and
 * dlclose on macOS and Linux. NativeLibraryLoader.Open asks GetNativeLoader for a loader, loads
 * the path and wraps a nonzero handle in a NativeLoaderHandle. That handle hands out typed
 * delegates and unloads the library when finalized, unless told not to. Platform answers OS and
 * architecture questions. The remaining types are memory helpers: reflection readers for runtime
 * internals, struct-to-byte conversion, a typed view over unmanaged memory and a growable byte
 * array.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace com.teldevel.cps.rt
{
    public class NativeLibraryLoader
    {
        /// <summary>
        /// Returns null instead of throwing when the loader reports a zero handle, so callers can
        /// go on to the next candidate path. The wrapper gets its own loader instance for lookups
        /// and unloading.
        /// </summary>
        public static NativeLoaderHandle Open(string path)
        {
            IntPtr handle = NativeLoader.GetNativeLoader().LoadLib(path);
            if (handle == IntPtr.Zero)
            {
                return null;
            }
            return new NativeLoaderHandle(handle);
        }

        public class NativeLoaderHandle
        {
            /// <summary>
            /// Raw module handle as returned by the loader; Open only builds wrappers for nonzero
            /// handles.
            /// </summary>
            private readonly IntPtr _handle;
            private NativeLoaderHelper _loader;
            /// <summary>
            /// Set by DontCloseOnDestructor; once true, finalization no longer unloads the library,
            /// so exports already resolved from it stay mapped after this wrapper is collected.
            /// </summary>
            private bool _dontClose;

            public NativeLoaderHandle(IntPtr handle)
            {
                _handle = handle;
                _loader = NativeLoader.GetNativeLoader();
            }

            /// <summary>
            /// Resolves the export through the platform loader and wraps its address in a delegate
            /// of type T. T must declare a signature matching the native function, and the delegate
            /// is only usable while the library stays loaded.
            /// </summary>
            public T GetFunction<T>(string name) where T : Delegate
            {
                return Marshal.GetDelegateForFunctionPointer(_loader.GetProc(_handle, name), typeof(T)) as T;
            }

            /// <summary>
            /// Runs whenever the GC collects the wrapper. A caller that drops the handle while
            /// still holding delegates from GetFunction unloads the library beneath them, unless
            /// DontCloseOnDestructor was called first.
            /// </summary>
            ~NativeLoaderHandle()
            {
                if (!_dontClose)
                {
                    _loader.UnloadLib(_handle);
                }
            }

            /// <summary>
            /// One-way switch; nothing here turns unloading back on, so this wrapper never unloads
            /// the library afterwards.
            /// </summary>
            public void DontCloseOnDestructor()
            {
                _dontClose = true;
            }
        }
    }

    public class NativeLoader
    {
        /// <summary>
        /// Builds a new loader on every call. Windows is checked first, then macOS, and any other
        /// OS gets the Linux loader. If constructing that loader throws, the one bound to
        /// libdl.so.2 is used instead.
        /// </summary>
        public static NativeLoaderHelper GetNativeLoader()
        {
            if (Platform.IsWin()) return new WindowsNativeLoader();
            if (Platform.IsMac()) return new MacNativeLoader();
            try
            {
                return new LinuxNativeLoader();
            }
            catch (Exception)
            {
                return new LinuxNativeLoaderFailover();
            }
        }
    }

    /// <summary>
    /// Windows loader over kernel32; only the one-argument LoadLib is usable here.
    /// </summary>
    public class WindowsNativeLoader : NativeLoaderHelper
    {
        [DllImport("kernel32.dll", EntryPoint = "GetProcAddress", CallingConvention = CallingConvention.StdCall)]
        internal static extern IntPtr GetProcAddress(IntPtr hModule, string procName);

        [DllImport("kernel32.dll", EntryPoint = "FreeLibrary", CallingConvention = CallingConvention.StdCall)]
        internal static extern bool FreeLibrary(IntPtr hModule);

        [DllImport("kernel32.dll", EntryPoint = "LoadLibrary", CallingConvention = CallingConvention.StdCall)]
        internal static extern IntPtr LoadLibrary(string dllToLoad);


        public WindowsNativeLoader()
        {
            
        }

        /// <summary>
        /// Always throws; on Windows callers must use the one-argument overload.
        /// </summary>
        public IntPtr LoadLib(string pathname, int flags)
        {
            throw new Exception("Loader flags are only supported on unix...");
        }

        public void UnloadLib(IntPtr handle)
        {
            FreeLibrary(handle);
        }

        public IntPtr GetProc(IntPtr handle, string procName)
        {
           return GetProcAddress(handle, procName);
        }

        /// <summary>
        /// Yields IntPtr.Zero when the module cannot be loaded, which NativeLibraryLoader.Open
        /// turns into null.
        /// </summary>
        public IntPtr LoadLib(string pathname)
        {
           return LoadLibrary(pathname);
        }
    }

    /// <summary>
    /// Linux loader bound to libdl.so; the RTLD constants are dlopen mode bits, and the
    /// one-argument LoadLib passes RTLD_NOW.
    /// </summary>
    public class LinuxNativeLoader : NativeLoaderHelper
    {
        const int RTLD_LAZY = 1;
        const int RTLD_NOW = 2;
        const int RTLD_GLOBAL = 4;
        const int RTLD_DEEPBIND = 8;

        [DllImport("libdl.so", EntryPoint = "dlsym")]
        private static extern IntPtr dlsym(IntPtr handle, String symbol);
        [DllImport("libdl.so", EntryPoint = "dlclose")]
        private static extern IntPtr dlclose(IntPtr handle);
        [DllImport("libdl.so", EntryPoint = "dlopen")]
        private static extern IntPtr dlopen(String fileName, int flags);

        public void UnloadLib(IntPtr handle)
        {
            dlclose(handle);
        }

        public IntPtr GetProc(IntPtr handle, string procName)
        {
            return  dlsym(handle, procName);
        }

        /// <summary>
        /// Always IntPtr.Zero; it only serves as the handle argument of the constructor's probe
        /// call.
        /// </summary>
        private readonly IntPtr _memcpy = IntPtr.Zero;
        public LinuxNativeLoader()
        {
            // The result of this probe call is discarded. The call makes the runtime bind
            // libdl.so, so when that library is absent the constructor throws and GetNativeLoader
            // falls back to LinuxNativeLoaderFailover.
            dlsym(_memcpy, "memcpy");
        }

        /// <summary>
        /// flags goes straight to dlopen, e.g. RTLD_NOW | RTLD_GLOBAL = 6 resolves all symbols at
        /// once and exposes them to libraries opened later.
        /// </summary>
        public IntPtr LoadLib(string pathname, int flags)
        {
            return dlopen(pathname, flags);
        }

        /// <summary>
        /// RTLD_NOW makes dlopen resolve every undefined symbol at load time, so a missing
        /// dependency shows up here as a zero handle instead of failing later at call time.
        /// </summary>
        public IntPtr LoadLib(string pathname)
        {
            return dlopen(pathname, RTLD_NOW);
        }
    }

    /// <summary>
    /// Same operations as LinuxNativeLoader but bound to libdl.so.2, with no probe in its
    /// constructor, so a failure to bind shows up on the first call.
    /// </summary>
    public class LinuxNativeLoaderFailover : NativeLoaderHelper
    {
        const int RTLD_LAZY = 1;
        const int RTLD_NOW = 2;
        const int RTLD_GLOBAL = 4;
        const int RTLD_DEEPBIND = 8;


        [DllImport("libdl.so.2", EntryPoint = "dlclose")]
        private static extern IntPtr dlclose(IntPtr handle);
        [DllImport("libdl.so.2", EntryPoint = "dlsym")]
        private static extern IntPtr dlsym(IntPtr handle, String symbol);
        [DllImport("libdl.so.2", EntryPoint = "dlopen")]
        private static extern IntPtr dlopen(String fileName, int flags);

        public IntPtr LoadLib(string pathname, int flags)
        {
            return dlopen(pathname, flags);
        }

        public IntPtr GetProc(IntPtr handle, string procName)
        {
            return dlsym(handle, procName);
        }

        public LinuxNativeLoaderFailover()
        {
        }

        public IntPtr LoadLib(string pathname)
        {
            return dlopen(pathname, RTLD_NOW);
        }

        public void UnloadLib(IntPtr handle)
        {
           dlclose(handle);
        }
    }

    /// <summary>
    /// macOS loader importing the dl functions from libSystem.B.dylib; its one-argument LoadLib
    /// passes the RTLD_NOW constant defined here.
    /// </summary>
    public class MacNativeLoader : NativeLoaderHelper
    {
        const int RTLD_LAZY = 1;
        const int RTLD_NOW = 2;
        const int RTLD_GLOBAL = 4;
        const int RTLD_DEEPBIND = 8;

        [DllImport("libSystem.B.dylib", EntryPoint = "dlclose")]
        static extern IntPtr dlclose(IntPtr handle);

        [DllImport("libSystem.B.dylib", EntryPoint = "dlopen")]
        static extern IntPtr dlopen(string path, int mode);

        [DllImport("libSystem.B.dylib", EntryPoint = "dlsym")]
        static extern IntPtr dlsym(IntPtr handle, string symbol);


        public IntPtr LoadLib(string pathname)
        {
            return dlopen(pathname, RTLD_NOW);
        }

        public MacNativeLoader()
        {
        }

        public IntPtr LoadLib(string pathname, int flags)
        {
            return dlopen(pathname, flags);
        }

        public void UnloadLib(IntPtr handle)
        {
            dlclose(handle);
        }

        public IntPtr GetProc(IntPtr handle, string procName)
        {
            return dlsym(handle, procName);
        }
    }

    /// <summary>
    /// Thin wrappers over RuntimeInformation, checked at each call.
    /// </summary>
    public static class Platform
    {
        public static bool IsLin()
        {
            return RuntimeInformation.IsOSPlatform(OSPlatform.Linux);
        }

        public static bool IsMac()
        {
            return RuntimeInformation.IsOSPlatform(OSPlatform.OSX);
        }

        public static bool IsArm64()
        {
            return RuntimeInformation.ProcessArchitecture == Architecture.Arm64;
        }

        public static bool IsWin()
        {
            return RuntimeInformation.IsOSPlatform(OSPlatform.Windows);
        }

        public static bool IsArmHF()
        {
            return RuntimeInformation.ProcessArchitecture == Architecture.Arm;
        }

        /// <summary>
        /// Tests only pointer size, so it is true for any 64-bit process, Arm64 included; callers
        /// that must tell x64 from Arm64 check IsArm64 after this.
        /// </summary>
        public static bool IsX64()
        {
            return IntPtr.Size == 8;
        }
    }

    /// <summary>
    /// The reflection readers look only at instance members, public or not, and return null when
    /// the member does not exist.
    /// </summary>
    public class ByteBufferUtil
    {
        public static object GetPropertyValue(object value, string memberName)
        {
            PropertyInfo p1 = value.GetType().GetProperty(memberName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (p1 == null) return null;
            return p1.GetValue(value);
        }

        public static object GetFieldValue(object value, string memberName)
        {
            FieldInfo p2 = value.GetType().GetField(memberName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (p2 == null) return null;
            return p2.GetValue(value);
        }

        /// <summary>
        /// Reads the private m_ptr field of the module's ModuleHandle. An IntPtr is returned as is;
        /// a RuntimeModule object yields its m_pData field; any other type yields IntPtr.Zero. A
        /// missing m_ptr throws, and a missing m_pData makes the unboxing cast throw because
        /// GetFieldValue returns null.
        /// </summary>
        public static IntPtr GetModuleAddress(System.Reflection.Module module)
        {
            var ptr = GetFieldValue(module.ModuleHandle, "m_ptr");
            if (ptr == null)
            {
                throw new Exception("Could not find m_ptr field of module " + module.ToString());
            }

            if (ptr is IntPtr p)
            {
                return p;
            }

            if (ptr.GetType().ToString() == "System.Reflection.RuntimeModule")
            {
                return (IntPtr)GetFieldValue(ptr, "m_pData");
            }

            return IntPtr.Zero;
        }

        public static Module GetCurrentModule()
        {
            // GetCurrentMethod reports this method itself, so the result is the module of the
            // assembly holding this helper.
            return System.Reflection.MethodBase.GetCurrentMethod().Module;
        }

        /// <summary>
        /// Allocates the unmanaged size of value, writes the value there and copies the bytes back
        /// out. The result therefore follows the marshalled layout, padding included, and not the
        /// managed one.
        /// </summary>
        public static byte[] ObjectToBytes(object value)
        {
            int length = Marshal.SizeOf(value);
            byte[] result = new byte[length];
            IntPtr ptr = Marshal.AllocHGlobal(length);
            // fDeleteOld is false because the block was just allocated and holds no prior
            // structure.
            Marshal.StructureToPtr(value, ptr, false);
            Marshal.Copy(ptr, result, 0, length);
            Marshal.FreeHGlobal(ptr);
            return result;
        }
    }

    public partial class ByteBufferView<T>
    {
        #region Constructors
        /// <summary>
        /// Wraps memory owned by the caller, and UseAllocatedSize stays false to record that this
        /// view did not allocate it. The block must hold at least DataLength bytes for GetValue and
        /// Bytes to be valid.
        /// </summary>
        public ByteBufferView(IntPtr ptr)
        {
            UseAllocatedSize = false;
            DataLocation = ptr;
        }

        public ByteBufferView(){
            CreateView();
        }

        ~ByteBufferView()
        {
            FreeView();
        }

        /// <summary>
        /// If marshalling the value fails, the allocated block is released and the exception is
        /// passed on to the caller.
        /// </summary>
        public ByteBufferView(T value)
        {
            CreateView();
            try
            {
                // fDeleteOld is false because the block comes straight from CreateView and holds
                // no earlier structure.
                Marshal.StructureToPtr<T>(value, DataLocation, false);
            }
            catch
            {
                FreeView();
                GC.SuppressFinalize(this);
                throw;
            }  
        }
        #endregion

        /// <summary>
        /// Reads a fresh copy of T from DataLocation on each call; changing the returned value does
        /// not write back to the memory.
        /// </summary>
        public T GetValue()
        {
            return (T) Marshal.PtrToStructure(DataLocation, typeof(T));
        }

        /// <summary>
        /// Builds a new array on each read from the DataLength bytes currently at DataLocation.
        /// </summary>
        public byte[] Bytes
        {
            get
            {
                byte[] data = new byte[DataLength];
                Marshal.Copy(DataLocation, data, 0, DataLength);
                return data;
            }
        }

        /// <summary>
        /// Unmanaged size of T, used for every allocation, check and copy in this class, e.g. 8 for
        /// a sequential struct of two ints.
        /// </summary>
        public int DataLength => Marshal.SizeOf<T>();

        /// <summary>
        /// Sets UseAllocatedSize to true so the new block is known to belong to this view.
        /// </summary>
        void CreateView()
        {
            //free previously allocated memory
            FreeView();
            UseAllocatedSize = true;
            DataLocation = Marshal.AllocHGlobal(DataLength);
        }

        public ByteBufferView(byte[] data)
        {
            // With an 8-byte T, a 7-byte array throws here before anything is allocated.
            if(data.Length != DataLength) throw new Exception("Invalid data");
             CreateView();
            Marshal.Copy(data, 0, DataLocation, DataLength);
        }

        #region Field
        public IntPtr DataLocation { get; private set; }
        /// <summary>
        /// True when DataLocation came from AllocHGlobal in CreateView, false when it was passed to
        /// the IntPtr constructor.
        /// </summary>
        bool UseAllocatedSize;

        #endregion
    }

    /// <summary>
    /// Stores the caller's array itself, not a copy, so writes through either reference are seen by
    /// both until Grow replaces it.
    /// </summary>
    public sealed class ByteBufferVar : ByteBuffer
    {
        private byte[] buffer_;

        #region Constructors

        public ByteBufferVar(byte[] buf)
        {
            buffer_ = buf;
            UpdateBaseBuffer();
        }
        #endregion

        /// <summary>
        /// Keeps the base class's DataArray and AllocatedSize in step with buffer_; it must run
        /// each time buffer_ is replaced.
        /// </summary>
        private void UpdateBaseBuffer()
        {
            AllocatedSize = buffer_.Length;
            DataArray = buffer_;
        }

        /// <summary>
        /// Copies the old bytes to the end of the new array and leaves the new space at the front.
        /// Growing from 4 to 10 bytes puts the old data at indexes 6 to 9 and zeros at 0 to 5. It
        /// throws when the current AllocatedSize has a bit of the mask set, or when new_size is
        /// smaller.
        /// </summary>
        public override void Grow(int new_size)
        {
            if ((AllocatedSize & 3221225472L) != 0)
            {
                throw new Exception("ByteBuffer: cannot grow buffer beyond 2 gigabytes.");
            }
            else if (new_size < AllocatedSize)
            {
                throw new Exception("ByteBuffer: cannot truncate buffer.");
            }
            byte[] resizedArray = new byte[new_size];

            System.Buffer.BlockCopy(buffer_, 0, resizedArray,
                                    new_size - AllocatedSize,
                                    AllocatedSize);

            this.buffer_ = resizedArray;
            UpdateBaseBuffer();
        }
    }

    /// <summary>
    /// Subclasses supply Grow and are the only code that can set DataArray and AllocatedSize.
    /// </summary>
    public abstract class ByteBuffer
    {
        #region Methods

        // Buffer grows with force value
        public abstract void Grow(int new_size);
        #endregion

        #region Set-Get Methods

        public byte[] DataArray
        {
            get { return buffer_; }
            protected set { buffer_ = value; }
        }

        public int AllocatedSize
        {
            get { return allocatedSize_; }
            protected set { allocatedSize_ = value; }
        }

        #endregion

        #region Fields

        private byte[] buffer_;
        private int allocatedSize_;
        #endregion
    }
}
