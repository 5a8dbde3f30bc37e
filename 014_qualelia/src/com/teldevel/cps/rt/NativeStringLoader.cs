/*
 * Turns session blobs into strings. SetSession must be called first; DecodeNativeString then reads
 * blob id as UTF-16 little-endian text, stores it in value and also returns it.
 */
using System.Text;

namespace com.teldevel.cps.rt
{
	internal static class NativeStringLoader
	{
		internal static void SetSession(RuntimeSession runtimeSession)
		{
			NativeStringLoader.session = runtimeSession;
		}

		internal static string DecodeNativeString(int id, ref string value)
		{
			byte[] array = NativeStringLoader.session.FetchBlob(id);
			string @string = Encoding.Unicode.GetString(array);
			value = @string;
			return @string;
		}

		private static RuntimeSession session;
	}
}
