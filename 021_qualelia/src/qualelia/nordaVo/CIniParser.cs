/*
 * Parses an INI-style text file into a map from section name to key/value map, with both levels
 * compared case-insensitively. Read must be called to fill Sections. It clears any earlier
 * contents first and returns false at the first malformed line, keeping whatever was parsed up to
 * that point.
 */
using System;
using System.IO;
using System.Collections.Generic;

namespace qualelia.nordaVo
{
	internal class CIniParser
	{
		public Dictionary<String, Dictionary<String, String>> Sections;
		private string m_fileName;

		public CIniParser(string filename)
		{
			m_fileName = filename;
			Sections = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);
		}

		public bool Read()
		{
			using (StreamReader fileHandle = new StreamReader(m_fileName))
			{
				String nextLine, key, val, section;
				int pos;

				Sections.Clear();
				// Keys that appear before any [section] header are stored under the section named
				// "".
				section = "";

				nextLine = fileHandle.ReadLine();
				// An empty file returns true and leaves Sections empty.
				if (nextLine == null) return true;

				do
				{
					nextLine = nextLine.Trim();
					if (String.IsNullOrEmpty(nextLine))
					{
					}
					else if ('[' == nextLine[0])
					{
						pos = nextLine.IndexOf(']');
						// Rejects "[]" and lines with no ']' (IndexOf gives -1). For example,
						// "[ab]x" gives pos 3 and section "ab", and the trailing text is ignored.
						if (pos < 2)
							return false;
						section = nextLine.Substring(1, pos - 1);
						if (!Sections.ContainsKey(section))
							Sections[section] = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
					}
					else
					{
						pos = nextLine.IndexOf('=');
						// Rejects lines without '=' or with an empty key. Key and value are not
						// trimmed, so "a = b" yields key "a " and value " b".
						if (pos < 1)
							return false;
						key = nextLine.Substring(0, pos);
						val = nextLine.Substring(pos + 1);
						if (!Sections.ContainsKey(section))
							Sections[section] = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
						// A repeated key in the same section overwrites the earlier value.
						Sections[section][key] = val;
					}

					nextLine = fileHandle.ReadLine();
				} while (nextLine != null);
			}
			return true;
		}
	}
}
