/*
 * Opens native libraries through the backend that NativeLoaderFactory picks, and wraps each raw
 * handle so exported functions can be bound as delegates. The wrapper's finalizer closes the
 * library unless Detach ran, after which the library stays loaded.
 */
using System;
using System.Runtime.InteropServices;

namespace com.teldevel.cps.rt;

public class NativeLibrary
{
	public class NativeLibraryHandle
	{
		private readonly nint handle;

		private PlatformLibraryBackend backend;

		private bool detached;

		public NativeLibraryHandle(nint libraryHandle)
		{
			handle = libraryHandle;
			backend = NativeLoaderFactory.Create();
		}

		~NativeLibraryHandle()
		{
			if (!detached)
			{
				backend.Close(handle);
			}
		}

		public void Detach()
		{
			detached = true;
		}

		public T GetFunction<T>(string name) where T : Delegate
		{
			nint functionPointer = backend.GetSymbol(handle, name);
			return Marshal.GetDelegateForFunctionPointer(functionPointer, typeof(T)) as T;
		}
	}

	public static NativeLibraryHandle OpenLibrary(string path)
	{
		nint num = NativeLoaderFactory.Create().Open(path);
		if (num == nint.Zero)
		{
			// A zero handle is the backend's failure result, so callers test for null instead of
			// catching an exception.
			return null;
		}
		return new NativeLibraryHandle(num);
	}
}
