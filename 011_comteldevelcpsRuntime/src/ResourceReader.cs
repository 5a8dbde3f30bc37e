/*
 * Fetches a resource by id through the session given to SetSession, decodes it as UTF-16 text, and
 * both returns it and writes it to text.
 */
using System.Text;
using com.teldevel.cps.Runtime;

namespace com.teldevel.cps.Runtime
{
	internal static class ResourceReader
	{
		internal static string ReadResourceText(int resourceId, ref string text)
		{
			byte[] array = session.FetchBytes(resourceId);
			string @string = Encoding.Unicode.GetString(array);
			text = @string;
			return @string;
		}
		
		internal static void SetSession(CpsSession cpsSession)
		{
			session = cpsSession;
		}

		private static CpsSession session;
	}
}
