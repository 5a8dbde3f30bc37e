/*
 * ChannelID identifies a channel in one of two ways: by an expression number, or by a module
 * number, a number in that module and an optional sub-channel number. The numeric parts are joined
 * by ':' or '.' separators, and those separators are kept in the Digital and DigitalSort flags.
 * TryParseHD builds an id from such text, and ToStringHD writes it back when ValidHD accepts the
 * ranges. Equals and GetHashCode compare only the fields that matter for the id's kind and ignore
 * the tag. CompareTo gives a full order that also weighs DigitalSort, the stored sub-channel
 * number and the tag, and all six comparison operators are built on it.
 */
using System;

namespace qualelia.nordaVo
{
    public partial class ChannelID : IComparable<ChannelID>
    {
        private bool m_digital;
        /// <summary>
        /// Separator before the number in module in a sub-channel id. Equals and GetHashCode use it
        /// only for sub-channel ids, while CompareTo always uses it.
        /// </summary>
        private bool m_digitalSort;

        private String m_tag = ""; // never null
        private int m_moduleNr;
        private int m_nrInModule;
        private int m_subChannelNr;

        /// <summary>
        /// Chooses between the two-number and three-number forms. The SubChannelNumber and
        /// DigitalSort setters also change it.
        /// </summary>
        private bool m_isSubChannel;

        /// <summary>
        /// When set, only m_expressionNr counts in Equals and GetHashCode, and the id sorts after
        /// every non-expression id.
        /// </summary>
        private bool m_isExpression;
        private int m_expressionNr;

        internal bool m_bSuppresTag;

        /// <summary>
        /// A negative module number or number in module is always invalid. A negative sub-channel
        /// number is accepted for a plain id, because that field is then ignored. The upper limits
        /// are 65535, 524287 and 16383 and apply whatever the kind.
        /// </summary>
        bool ValidHD()
        {
            int moduleNr = m_moduleNr;
            if (moduleNr < 0) return false;
            int nrInModule = m_nrInModule;
            if (nrInModule < 0) return false;
            int subChannelNr = m_subChannelNr;
            if (subChannelNr < 0)
                if (m_isSubChannel) return false;

            if (moduleNr > 65535 || nrInModule > 524287 || subChannelNr > 16383) return false;

            return true;
        }
        /// <summary>
        /// Gives "" when ValidHD fails. Example: module 3, number 12, sub 5, DigitalSort true and
        /// Digital false gives "3.12:5". The same id without a sub-channel and with Digital true
        /// gives "3.12".
        /// </summary>
        private String ToStringHD()
        {
            if (!ValidHD()) return "";

            if (m_isSubChannel)
                return String.Format("{0}{1}{2}{3}{4}", m_moduleNr, m_digitalSort ? '.' : ':', m_nrInModule, m_digital ? '.' : ':', m_subChannelNr);
            else
                return String.Format("{0}{1}{2}", m_moduleNr, m_digital ? '.' : ':', m_nrInModule);
        }

        /// <summary>
        /// Each First state needs a digit. Each Next state adds digits to the current number, and
        /// every Next state except NextSubSignalNr also accepts a separator.
        /// </summary>
        enum ParseState
        {
            FirstModuleNr, NextModuleNr, FirstSignalNr, NextSignalNr, FirstSubSignalNr, NextSubSignalNr
        }

        /// <summary>
        /// Parses "module{:|.}number" or "module{:|.}number{:|.}sub". With three numbers the first
        /// separator sets DigitalSort and the second sets Digital; with two numbers the single
        /// separator sets Digital. Empty input, a trailing separator or any
        /// non-digit yields false. A caught exception also yields false, and result may then
        /// already hold a fresh partial object.
        /// </summary>
        static bool TryParseHD(String s, ref ChannelID result)
        {
            try
            {
                // A null string throws here, the catch below handles it, and so null also yields
                // false.
                if (s.Length == 0) return false;
                int idx = 0, length = s.Length;
                ParseState state = ParseState.FirstModuleNr;

                // Holds the number being read. It is stored into the matching field when its
                // separator or the end of the input is reached.
                int subNr = 0;
                result = new ChannelID();

                for (; idx < length; ++idx)
                {
                    char c = s[idx];
                    switch (state)
                    {
                        case ParseState.FirstModuleNr:
                            if (!char.IsDigit(c)) return false;
                            subNr = c - '0';
                            state = ParseState.NextModuleNr;
                            break;
                        case ParseState.NextModuleNr:
                            if (char.IsDigit(c))
                                subNr = 10 * subNr + c - '0';
                            else if (c == ':')
                            {
                                result.m_moduleNr = subNr;
                                // Setting DigitalSort through the property also sets
                                // m_isSubChannel to true. A plain "module:number" id is turned
                                // back into a non-sub id after the loop.
                                result.DigitalSort = false;
                                state = ParseState.FirstSignalNr;
                            }
                            else if (c == '.')
                            {
                                result.m_moduleNr = subNr;
                                result.DigitalSort = true;
                                state = ParseState.FirstSignalNr;
                            }
                            else return false;
                            break;
                        case ParseState.FirstSignalNr:
                            if (!char.IsDigit(c)) return false;
                            subNr = c - '0';
                            state = ParseState.NextSignalNr;
                            break;
                        case ParseState.NextSignalNr:
                            if (char.IsDigit(c))
                                subNr = 10 * subNr + c - '0';
                            else if (c == ':')
                            {
                                result.m_nrInModule = subNr;
                                // A second separator means the three-number form, so this
                                // separator sets Digital.
                                result.m_isSubChannel = true;
                                result.m_digital = false;
                                state = ParseState.FirstSubSignalNr;
                            }
                            else if (c == '.')
                            {
                                result.m_nrInModule = subNr;
                                result.m_isSubChannel = true;
                                result.m_digital = true;
                                state = ParseState.FirstSubSignalNr;
                            }
                            else return false;
                            break;
                        case ParseState.FirstSubSignalNr:
                            if (!char.IsDigit(c)) return false;
                            subNr = c - '0';
                            state = ParseState.NextSubSignalNr;
                            break;
                        case ParseState.NextSubSignalNr:
                            if (!char.IsDigit(c)) return false;
                            subNr = 10 * subNr + c - '0';
                            break;
                    }
                }
                // Only input that ends inside the number in module or the sub-channel number is
                // complete. For example "7", "7:" and "7:3." end in other states and fail.
                if (state == ParseState.NextSignalNr)
                {
                    result.m_nrInModule = subNr;
                    result.m_isSubChannel = false;
                    // In the two-number form the module case stored the only separator in
                    // DigitalSort, so it is moved into Digital here. Example: "4.17" gives module
                    // 4, number 17, Digital true, DigitalSort false and a plain id.
                    result.m_digital = result.m_digitalSort;
                    result.m_digitalSort = false;
                }
                else if (state == ParseState.NextSubSignalNr)
                    result.m_subChannelNr = subNr;
                else
                    return false;

            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds a sub-channel id whose first separator is ':', since DigitalSort is false.
        /// </summary>
        public ChannelID(int moduleNumber, int numberInModule, int subChannelNumber, bool digital)
        {
            m_digital = digital;
            m_digitalSort = false;
            m_moduleNr = moduleNumber;
            m_nrInModule = numberInModule;
            m_subChannelNr = subChannelNumber;
            m_isSubChannel = true;
            m_tag = "";
        }

        public ChannelID(int moduleNumber, int numberInModule, bool digitalSort, int subChannelNumber, bool digital)
        {
            m_digital = digital;
            m_digitalSort = digitalSort;
            m_moduleNr = moduleNumber;
            m_nrInModule = numberInModule;
            m_subChannelNr = subChannelNumber;
            m_isSubChannel = true;
            m_tag = "";
        }

        public ChannelID(int moduleNumber, int numberInModule, bool digitalSort, int subChannelNumber, bool digital, String tag)
        {
            m_digital = digital;
            m_digitalSort = digitalSort;
            m_moduleNr = moduleNumber;
            m_nrInModule = numberInModule;
            m_subChannelNr = subChannelNumber;
            m_isSubChannel = true;
            m_tag = string.IsNullOrEmpty(tag) ? "" : tag;
        }

        /// <summary>
        /// Builds a plain id. The sub-channel number stays 0 and DigitalSort stays false, and
        /// CompareTo still weighs both.
        /// </summary>
        public ChannelID(int moduleNumber, int numberInModule, bool digital)
        {
            m_digital = digital;
            m_moduleNr = moduleNumber;
            m_nrInModule = numberInModule;
            m_isSubChannel = false;
            m_tag = "";
        }

        public ChannelID(int moduleNumber, int numberInModule, bool digital, String tag)
        {
            m_digital = digital;
            m_moduleNr = moduleNumber;
            m_nrInModule = numberInModule;
            m_isSubChannel = false;
            m_tag = string.IsNullOrEmpty(tag) ? "" : tag;
        }

        /// <summary>
        /// Builds an expression id. The module fields stay 0, and the tag keeps its "" initialiser.
        /// </summary>
        internal ChannelID(int exprNr)
        {
            m_isExpression = true;
            m_expressionNr = exprNr;
        }

        /// <summary>
        /// Used by TryParseHD, which fills in the fields itself.
        /// </summary>
        private ChannelID()
        {
        }

        public int ModuleNumber
        {
            get { return m_moduleNr; }
            set { m_moduleNr = value; }
        }

        public int NumberInModule
        {
            get { return m_nrInModule; }
            set { m_nrInModule = value; }
        }

        public int SubChannelNumber
        {
            get { return m_subChannelNr; }
            // Any negative value is stored as -1 and makes the id plain, while a value of 0 or
            // more makes it a sub-channel. Example: setting -5 stores -1 and clears IsSubChannel.
            set { m_subChannelNr = value < 0 ? -1 : value;  m_isSubChannel = m_subChannelNr >= 0; }
        }

        public bool Digital
        {
            get { return m_digital; }
            set { m_digital = value; }
        }

        public bool DigitalSort
        {
            get { return m_digitalSort; }
            // Setting DigitalSort makes the id a sub-channel. So assigning DigitalSort after
            // SubChannelNumber = -1 leaves a sub-channel numbered -1, which ValidHD rejects.
            set { m_digitalSort = value; m_isSubChannel = true; }
        }

        public bool IsSubChannel
        {
            get { return m_isSubChannel; }
            set { m_isSubChannel = value; }
        }

        public bool IsExpression
        {
            get { return m_isExpression; }
            set { m_isExpression = value; }
        }

        public int ExpressionNumber
        {
            get { return m_expressionNr; }
            // Same rule as SubChannelNumber: a negative value becomes -1 and clears IsExpression.
            set { m_expressionNr = value < 0 ? -1 : value; m_isExpression = m_expressionNr >= 0; }
        }

        public String Tag // must not be null
        {
            get { return m_tag; }
            set { m_tag = string.IsNullOrEmpty(value) ? "" : value; }
        }

        public override int GetHashCode()
        {
            // An expression id hashes its number XOR 8. Example for the plain id "2.5" with
            // Digital true: sub is 0 and the flags sum to 1, so the hash is 0 ^ 5 ^ 2 ^ 1 = 6.
            if (m_isExpression) return m_expressionNr ^ 8;
            int digital = m_digital ? 1 : 0;
            int digSort = (m_isSubChannel && m_digitalSort) ? 2 : 0;
            int channel = m_isSubChannel ? 4 : 0;
            int sub = m_isSubChannel ? m_subChannelNr : 0;
            // Because ^ binds looser than +, the three flag bits are summed first and then XORed in
            // as one value. Only the fields that Equals compares are hashed.
            return sub ^ m_nrInModule ^ m_moduleNr ^ channel + digSort + digital;
        }

        public static ChannelID Parse(String s)
        {
            // Throws ArgumentNullException for null and FormatException for any text that TryParse
            // rejects.
            if (s == null) throw new ArgumentNullException();

            ChannelID result = null;
            if (TryParse(s, ref result))
                return result;
            else
                throw new FormatException("Could not parse id: " + s);
        }

        /// <summary>
        /// Two nulls are equal, a null and a non-null are not, and otherwise the instance Equals
        /// decides.
        /// </summary>
        public static bool Equals(ChannelID a, ChannelID b)
        {
            if (a == null)
                return b == null;
            else
                return a.Equals(b);
        }

        /// <summary>
        /// The tag is never compared. For plain ids the sub-channel number and DigitalSort are not
        /// compared either, so two plain ids that differ only in those fields are equal.
        /// </summary>
        public bool Equals(ChannelID id)
        {
            if (id == null) return false;

            bool isExpr = m_isExpression;
            if (isExpr != id.m_isExpression) return false;
            if (isExpr)
                return m_expressionNr == id.m_expressionNr;
            else
            {
                bool isSub = m_isSubChannel;
                if (isSub != id.m_isSubChannel) return false;
                if (m_moduleNr != id.m_moduleNr) return false;
                if (m_nrInModule != id.m_nrInModule) return false;
                if (m_digital != id.m_digital) return false;
                if (isSub)
                {
                    if (m_subChannelNr != id.m_subChannelNr) return false;
                    if (m_digitalSort != id.m_digitalSort) return false;
                }
            }

            return true;
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            // An object of another type becomes null through as and so compares unequal.
            return Equals(obj as ChannelID);
        }

        /// <summary>
        /// Null sorts before every id, and expression ids sort after all others, by number. Other
        /// ids are ordered by module, DigitalSort (false first), number in module, plain before
        /// sub-channel, Digital (false first), stored sub-channel number and finally the tag.
        /// Example: "3:9:0" sorts before "3.1:0" because DigitalSort false comes first, even though
        /// 9 &gt; 1.
        /// </summary>
        public virtual int CompareTo(ChannelID other)
        {
            if (object.ReferenceEquals(other, null)) return 1;

            if (m_isExpression)
            {
                if (other.m_isExpression)
                {
                    return m_expressionNr.CompareTo(other.m_expressionNr);
                }
                else return 1;
            }
            else
            {
                if (other.m_isExpression) return -1;

                int moduleNrA = m_moduleNr;
                int moduleNrB = other.m_moduleNr;
                if (moduleNrA != moduleNrB) return moduleNrA.CompareTo(moduleNrB);

                bool digSortA = m_digitalSort;
                bool digSortB = other.m_digitalSort;
                if (digSortA != digSortB) return digSortA ? 1 : -1;

                int numberInModuleA = m_nrInModule;
                int numberInModuleB = other.m_nrInModule;
                if (numberInModuleA != numberInModuleB) return numberInModuleA.CompareTo(numberInModuleB);

                bool isSubA = m_isSubChannel;
                bool isSubB = other.m_isSubChannel;
                if (isSubA != isSubB) return isSubA ? 1 : -1;

                bool digitalA = m_digital;
                bool digitalB = other.m_digital;
                if (digitalA != digitalB) return digitalA ? 1 : -1;

                int subChannelNrA = m_subChannelNr;
                int subChannelNrB = other.m_subChannelNr;
                if (subChannelNrA != subChannelNrB) return subChannelNrA.CompareTo(subChannelNrB);

                return m_tag.CompareTo(other.m_tag);
            }
        }

        /// <summary>
        /// This goes through CompareTo, not Equals, so ids that differ only in tag, DigitalSort or
        /// stored sub-channel number are unequal here.
        /// </summary>
        public static bool operator ==(ChannelID a, ChannelID b)
        {
            if (object.ReferenceEquals(a, null))
                return object.ReferenceEquals(b, null);
            else
                return (a.CompareTo(b) == 0);
        }

        public static bool operator !=(ChannelID a, ChannelID b)
        {
            if (object.ReferenceEquals(a, null))
                return !object.ReferenceEquals(b, null);
            else
                return (a.CompareTo(b) != 0);
        }

        /// <summary>
        /// A null left operand is less than any non-null id, which matches CompareTo putting null
        /// first.
        /// </summary>
        public static bool operator <(ChannelID a, ChannelID b)
        {
            if (object.ReferenceEquals(a, null))
                return !object.ReferenceEquals(b, null);
            else
                return (a.CompareTo(b) < 0);
        }

        /// <summary>
        /// A null left operand is never greater. A non-null left operand is greater than null,
        /// because CompareTo returns 1 for a null argument.
        /// </summary>
        public static bool operator >(ChannelID a, ChannelID b)
        {
            if (object.ReferenceEquals(a, null))
                return false;
            else
                return (a.CompareTo(b) > 0);
        }

        /// <summary>
        /// A null left operand is &gt;= only another null.
        /// </summary>
        public static bool operator >=(ChannelID a, ChannelID b)
        {
            if (object.ReferenceEquals(a, null))
                return object.ReferenceEquals(b, null);
            else
                return (a.CompareTo(b) >= 0);
        }

        /// <summary>
        /// A null left operand is &lt;= anything, including null.
        /// </summary>
        public static bool operator <=(ChannelID a, ChannelID b)
        {
            if (object.ReferenceEquals(a, null))
                return true;
            else
                return (a.CompareTo(b) <= 0);
        }
    }
}
