/*
 * Defines the loader interface that NativeLibrary calls and four implementations. The Windows
 * backend uses kernel32 LoadLibrary, GetProcAddress and FreeLibrary. The macOS and two Linux
 * backends use dlopen, dlsym and dlclose from different system libraries. Open on the dl backends
 * passes 2 (RTLD_NOW), so all symbols resolve at load time and a library with unresolved
 * references fails to open instead of failing at its first call. OpenWithFlags passes raw dlopen
 * flags through and throws on Windows.
 */
using System;
using System.Runtime.InteropServices;

namespace com.teldevel.cps.rt;

public interface PlatformLibraryBackend
{
	nint Open(string path);

	nint OpenWithFlags(string path, int flags);

	nint GetSymbol(nint handle, string name);

	void Close(nint handle);
}

public class WindowsLibraryBackend : PlatformLibraryBackend
{
	/// <summary>
	/// With the default ANSI charset and ExactSpelling off, the runtime binds this to LoadLibraryA.
	/// </summary>
	[DllImport("kernel32.dll", EntryPoint = "LoadLibrary", CallingConvention = CallingConvention.StdCall)]
	internal static extern nint LoadLibrary(string path);

	[DllImport("kernel32.dll", EntryPoint = "FreeLibrary", CallingConvention = CallingConvention.StdCall)]
	internal static extern bool FreeLibrary(nint handle);

	[DllImport("kernel32.dll", EntryPoint = "GetProcAddress", CallingConvention = CallingConvention.StdCall)]
	internal static extern nint GetProcAddress(nint handle, string name);

	public nint OpenWithFlags(string path, int flags)
	{
		throw new Exception("Loader flags are only supported on unix...");
	}

	/// <summary>
	/// GetProcAddress returns zero when the export is absent, and that zero is what
	/// NativeLibrary.GetFunction receives.
	/// </summary>
	public nint GetSymbol(nint handle, string name)
	{
		return GetProcAddress(handle, name);
	}

	public void Close(nint handle)
	{
		FreeLibrary(handle);
	}

	public nint Open(string path)
	{
		return LoadLibrary(path);
	}
}

public class MacLibraryBackend : PlatformLibraryBackend
{
	/// <summary>
	/// These are the macOS values: 4 is RTLD_LOCAL and 8 is RTLD_GLOBAL, whereas on Linux 4 and 8
	/// mean RTLD_NOLOAD and RTLD_DEEPBIND.
	/// </summary>
	private const int RtldLazy = 1;

	private const int RtldNow = 2;

	private const int RtldLocal = 4;

	private const int RtldGlobal = 8;

	[DllImport("libSystem.B.dylib", EntryPoint = "dlopen")]
	private static extern nint Dlopen(string path, int flags);

	[DllImport("libSystem.B.dylib", EntryPoint = "dlsym")]
	private static extern nint Dlsym(nint handle, string name);

	[DllImport("libSystem.B.dylib", EntryPoint = "dlclose")]
	private static extern nint Dlclose(nint handle);

	public nint Open(string path)
	{
		return Dlopen(path, 2);
	}

	public nint OpenWithFlags(string path, int flags)
	{
		return Dlopen(path, flags);
	}

	public nint GetSymbol(nint handle, string name)
	{
		return Dlsym(handle, name);
	}

	public void Close(nint handle)
	{
		Dlclose(handle);
	}
}

public class LinuxLibraryBackend : PlatformLibraryBackend
{
	private const int RtldLazy = 1;

	private const int RtldNow = 2;

	/// <summary>
	/// glibc meanings: 4 is RTLD_NOLOAD and 8 is RTLD_DEEPBIND; RTLD_GLOBAL is 0x100 there.
	/// </summary>
	private const int RtldNoload = 4;

	private const int RtldDeepbind = 8;

	/// <summary>
	/// Zero is RTLD_DEFAULT on glibc, so the constructor's dlsym searches the global symbol scope.
	/// </summary>
	private readonly nint defaultHandle = nint.Zero;

	[DllImport("libdl.so", EntryPoint = "dlsym")]
	private static extern nint Dlsym(nint handle, string name);

	[DllImport("libdl.so", EntryPoint = "dlclose")]
	private static extern nint Dlclose(nint handle);

	[DllImport("libdl.so", EntryPoint = "dlopen")]
	private static extern nint Dlopen(string path, int flags);

	public nint Open(string path)
	{
		return Dlopen(path, 2);
	}

	public nint OpenWithFlags(string path, int flags)
	{
		return Dlopen(path, flags);
	}

	public LinuxLibraryBackend()
	{
		// The result is discarded; what matters is that this first P/Invoke loads libdl.so. If
		// that library is absent, the call throws DllNotFoundException and NativeLoaderFactory
		// falls back to the libdl.so.2 backend.
		Dlsym(defaultHandle, "memcpy");
	}

	public void Close(nint handle)
	{
		Dlclose(handle);
	}

	public nint GetSymbol(nint handle, string name)
	{
		return Dlsym(handle, name);
	}
}

/// <summary>
/// Same calls as the Linux backend but bound to the versioned libdl.so.2. It has no constructor
/// probe, so a load failure would surface at the first call.
/// </summary>
public class FallbackLibraryBackend : PlatformLibraryBackend
{
	private const int RtldLazy = 1;

	private const int RtldNow = 2;

	private const int RtldNoload = 4;

	private const int RtldDeepbind = 8;

	[DllImport("libdl.so.2", EntryPoint = "dlsym")]
	private static extern nint Dlsym(nint handle, string name);

	[DllImport("libdl.so.2", EntryPoint = "dlclose")]
	private static extern nint Dlclose(nint handle);

	[DllImport("libdl.so.2", EntryPoint = "dlopen")]
	private static extern nint Dlopen(string path, int flags);

	public nint GetSymbol(nint handle, string name)
	{
		return Dlsym(handle, name);
	}

	public nint OpenWithFlags(string path, int flags)
	{
		return Dlopen(path, flags);
	}

	public void Close(nint handle)
	{
		Dlclose(handle);
	}

	public nint Open(string path)
	{
		return Dlopen(path, 2);
	}
}
