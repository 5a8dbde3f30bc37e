/*
 * Packs a list of strings into one string and back, using a backslash as the terminator after each
 * item and doubling any backslash inside an item. Merge writes each item through Escape and then
 * drops the final terminator; Unmerge reads a lone backslash as the end of an item and a doubled
 * one as a literal backslash.
 */
using System.Collections.Generic;
using System.Text;

namespace qualelia.Utility
{
    public static class Escaper
    {
        static char escaper = '\\';
        static char[] replacer = { '\\', '\\' };
        /// <summary>
        /// Null or empty items add nothing, not even a terminator, so they disappear from a round
        /// trip.
        /// </summary>
        static void Escape(StringBuilder sb, string text)
        {
            if (string.IsNullOrEmpty(text))
                return;

            foreach (char c in text)
            {
                if (c == escaper)
                    sb.Append(replacer);
                else
                    sb.Append(c);
            }
            sb.Append(escaper);
        }

        public static string Merge(IEnumerable<string> texts)
        {
            StringBuilder sb = new StringBuilder();
            foreach (string text in texts)
                Escape(sb, text);

            if (sb.Length > 0)
                return sb.ToString(0, sb.Length - 1); //remove superfluous '\'
            return "";
        }

        public static List<string> Unmerge(string text)
        {
            List<string> ret = new List<string>();
            if (string.IsNullOrEmpty(text))
                return ret;

            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < text.Length; ++i)
            {
                if (text[i] == escaper)
                {
                    if (i < text.Length - 1 && text[i + 1] == escaper)//escaper, so this is an escaped \
                    {
                        sb.Append(escaper);
                        ++i;
                    }
                    else //end of string
                    {
                        ret.Add(sb.ToString());
                        sb.Clear();
                    }
                }
                else
                    sb.Append(text[i]);
            }
            // After Merge the last item has no terminator, so it is added here; e.g. a\b and c
            // merge to a\\b\c and split back into both.
            if (sb.Length > 0)
                ret.Add(sb.ToString());
            return ret;
        }
    }
}
