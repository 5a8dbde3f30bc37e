/*
 * Ties the release of unmanaged memory to a disposable owner. marshal_context keeps a list of
 * objects, and when it is disposed it calls Dispose on each entry that implements IDisposable.
 * UnicodeStringPointer copies a managed string into HGlobal memory and gives the native pointer to
 * the caller. UnmanagedBufferHolder releases a native buffer through NativeMethods. Both holders
 * free their memory on an explicit Dispose or from their finalizers.
 */
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace msclr.interop
{
    internal class context_node_base
    {
        public static bool _Needs_Context = true;
    }

    internal class marshal_context : IDisposable
    {
        internal readonly LinkedList<object> _clean_up_list = new LinkedList<object>();

        private void CleanUp()
        {
            // Entries stay in the list after disposal, and entries that do not implement
            // IDisposable are skipped without error.
            foreach (object item in _clean_up_list)
            {
                IDisposable disposable = item as IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                CleanUp();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        public class ContextScope
        {
        }
    }

    internal class UnmanagedBufferHolder : context_node_base, IDisposable
    {
        private unsafe sbyte* _ptr;

        ~UnmanagedBufferHolder()
        {
            Dispose(false);
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual unsafe void Dispose(bool disposing)
        {
            NativeMethods.DeleteBuffer((void*)_ptr);
            _ptr = null;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    internal class UnicodeStringPointer : context_node_base, IDisposable
    {
        private IntPtr _ip;

        /// <summary>
        /// Writes the address of a new UTF-16 copy into the caller's slot, and the slot stays valid
        /// only until this object is disposed. A null string gives IntPtr.Zero, so the slot
        /// receives null and Dispose has nothing to free.
        /// </summary>
        public unsafe UnicodeStringPointer(char** _to_object, string _from_object)
        {
            _ip = Marshal.StringToHGlobalUni(_from_object);
            *_to_object = (char*)_ip.ToPointer();
        }

        ~UnicodeStringPointer()
        {
            Dispose(false);
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            // This runs from both Dispose and the finalizer because the GC does not reclaim
            // HGlobal memory. Setting _ip to zero makes a second call do nothing.
            if (_ip != IntPtr.Zero)
            {
                Marshal.FreeHGlobal(_ip);
                _ip = IntPtr.Zero;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
