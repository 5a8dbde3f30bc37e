/*
 * Extracts single attributes such as CN or O from a distinguished name string. It splits the
 * string on commas, then each part on its first equals sign, into a trimmed key-to-value
 * dictionary. GetComponent maps a friendly attribute name to its key and looks that key up.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace com.teldevel.cps.Runtime
{
    internal class DistinguishedNameParser
    {
        private const string ComponentSeparator = ",";

        private const string KeyValueSeparator = "=";

        /// <summary>
        /// Keys are matched case-sensitively after parsing, so the value here must match the key's
        /// case in the name.
        /// </summary>
        private static readonly Dictionary<string, string> AttributeKeys = new Dictionary<string, string>
        {
            { "CountryCode", "C" },
            { "Organization", "O" },
            { "OrganizationUnit", "ou" },
            { "CommonName", "CN" }
        };

        internal static string GetOrganization(string name)
        {
            return GetComponent(name, "Organization");
        }

        internal static string GetCommonName(string name)
        {
            return GetComponent(name, "CommonName");
        }

        private static Dictionary<string, string> ParseComponents(string name)
        {
            // Example: "CN=Root, O=Acme" gives {CN: "Root", O: "Acme"}. A repeated key makes
            // ToDictionary throw ArgumentException. A part without "=" makes pair[1] throw
            // IndexOutOfRangeException. A comma inside a value splits it.
            return name.Split(new string[1] { "," }, StringSplitOptions.None).Select((string component) => component.Split(new string[1] { "=" }, StringSplitOptions.None)).ToDictionary((string[] pair) => pair[0].Trim(), (string[] pair) => pair[1].Trim());
        }

        private static string GetComponent(string name, string attribute)
        {
            // Quick substring pre-check that avoids parsing when the key letters are absent; the
            // dictionary lookup is the exact test, and a missing key returns an empty string.
            if (!name.Contains(AttributeKeys[attribute]))
            {
                return string.Empty;
            }

            return ParseComponents(name).TryGetValue(AttributeKeys[attribute], out string value) ? value : string.Empty;
        }

        internal static string GetCountryCode(string name)
        {
            return GetComponent(name, "CountryCode");
        }

        internal static string GetOrganizationUnit(string name)
        {
            return GetComponent(name, "OrganizationUnit");
        }
    }
}
