/*
 * Extracts a single attribute value (C, O, OU or CN) from a distinguished-name string by splitting
 * on commas and then on equals signs. Public getters pass a friendly name, which is mapped to the
 * short key, and every lookup parses the whole string again.
 */
using System.Collections.Generic;
using System.Linq;

namespace com.teldevel.cps.Runtime
{
    internal class DistinguishedNameParser
	{
        #region constructor

        static DistinguishedNameParser()
        {
            AttributeKeys = new Dictionary<string, string>();
            AttributeKeys.Add("CountryCode", "C");
            AttributeKeys.Add("Organization", "O");
            AttributeKeys.Add("OrganizationUnit", "OU");
            AttributeKeys.Add("CommonName", "CN");
        }

        #endregion

        #region helper methods

        private const string PartSeparator = ",";

        private const string ValueSeparator = "=";

        private static readonly Dictionary<string, string> AttributeKeys;

        /// <summary>
        /// Returns early when the short key appears nowhere in the string. Because this is a
        /// substring test (C, for example, can appear inside any value), the full parse still
        /// decides the result.
        /// </summary>
        private static string GetAttribute(string str, string attribute)
		{
			if (!str.Contains(AttributeKeys[attribute]))
			{
				return string.Empty;
			}

			string value;
			return ParseParts(str).TryGetValue(AttributeKeys[attribute], out value) ? value : string.Empty;
		}

		internal static string GetOrganizationUnit(string str)
		{
			return GetAttribute(str, "OrganizationUnit");
		}

		internal static string GetCommonName(string str)
		{
			return GetAttribute(str, "CommonName");
		}

		internal static string GetOrganization(string str)
		{
			return GetAttribute(str, "Organization");
		}

		internal static string GetCountryCode(string str)
		{
			return GetAttribute(str, "CountryCode");
		}
		/// <summary>
		/// Example: "CN=LPK, O=123" yields CN → LPK and O → 123. Duplicate keys, such as two OU
		/// parts, make ToDictionary throw. A part without an equals sign throws on el[1]. A value
		/// containing a comma is split into separate parts.
		/// </summary>
		private static Dictionary<string, string> ParseParts(string str)
		{
			return (from el in str.Split(new string[1] { PartSeparator }, System.StringSplitOptions.None)
					select el.Split(new string[1] { ValueSeparator }, System.StringSplitOptions.None)).ToDictionary((string[] el) => el[0].Trim(), (string[] el) => el[1].Trim());
		}

        #endregion
    }
}
