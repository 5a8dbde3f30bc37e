/*
 * Picks the loader backend by OS. On other systems it builds the libdl.so backend, whose
 * constructor probes that library, and switches to the libdl.so.2 backend if construction throws.
 */
using System;

namespace com.teldevel.cps.rt;

public class NativeLoaderFactory
{
	public static PlatformLibraryBackend Create()
	{
		if (PlatformInfo.IsWindows())
		{
			return new WindowsLibraryBackend();
		}
		if (PlatformInfo.IsMacOS())
		{
			return new MacLibraryBackend();
		}
		try
		{
			return new LinuxLibraryBackend();
		}
		catch (Exception)
		{
			return new FallbackLibraryBackend();
		}
	}
}
