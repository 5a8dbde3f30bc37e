namespace com.teldevel.cps.rt
{
	/// <summary>
	/// Reads single fields of a certificate's distinguished name, such as "CN=LPK, O=6000010", for
	/// CertificateUtils: the organization holds the firm code, the common name the product code.
	/// </summary>
	internal static class lAa8A4nXfUz29CPtYui4
	{
		internal static string aRv88gfOMOHZZAA9ApRVp(string distinguishedName)
		{
			return lAa8A4nXfUz29CPtYui4.GetField(distinguishedName, "O");
		}

		internal static string autrbVXZ_gOYoyhJrwN(string distinguishedName)
		{
			return lAa8A4nXfUz29CPtYui4.GetField(distinguishedName, "CN");
		}

		/// <summary>
		/// Empty when the name has no such field.
		/// </summary>
		private static string GetField(string distinguishedName, string key)
		{
			foreach (string part in distinguishedName.Split(','))
			{
				string[] pair = part.Split('=');
				if (pair.Length == 2 && pair[0].Trim() == key)
				{
					return pair[1].Trim();
				}
			}
			return string.Empty;
		}
	}
}
