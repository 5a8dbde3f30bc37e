using System;

namespace qualelia.nordaVo
{
    public partial class ChannelID
    {
        /// <summary>
        /// Parses an id as "module{:|.}number[{:|.}sub]", bare or in brackets ("[3:12]"), the way
        /// signal ids are written. On false, result may hold a partial object.
        /// </summary>
        static bool TryParse(String s, ref ChannelID result)
        {
            if (s.Length >= 2 && s[0] == '[' && s[s.Length - 1] == ']')
                s = s.Substring(1, s.Length - 2);
            return TryParseHD(s, ref result);
        }
    }
}
