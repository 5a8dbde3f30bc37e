/*
 * Static helpers that write values as child elements or attributes and read them back with a
 * fallback default. Writers encode bools as "1"/"0", doubles with numberFormat, colors as 8-digit
 * ARGB hex, byte arrays as hex pairs, and lists and rectangles as ';'-separated text. The
 * LoadElement and LoadAttribute readers decode the same forms and return the default when the
 * element or attribute is missing, and mostly also when the text fails to parse. A value only
 * round-trips when the same type is used to write and read a name.
 */
using System;
using System.Xml;
using System.Text;
using System.Collections.Generic;
using System.Globalization;
using System.Drawing;

namespace qualelia.Utility
{
	public class XmlHelper
	{
		/// <summary>
		/// Uses "." as the decimal point and no group separator, so doubles round-trip regardless
		/// of the current culture. Because the field is public, changing it affects every later
		/// call.
		/// </summary>
		public static NumberFormatInfo numberFormat;
       static XmlHelper()
        {
            numberFormat = new NumberFormatInfo();
            numberFormat.NumberDecimalSeparator = ".";
            numberFormat.NumberGroupSeparator = string.Empty;
        }
		#region create
		public static XmlNode AddElement(XmlNode pParent, string name, bool val)
		{
			return AddElement(pParent, name, val ? "1" : "0" );
		}
		
		public static XmlNode AddElement(XmlNode pParent, string name, int val)
		{
			return AddElement(pParent, name, val.ToString());
		}
        public static XmlNode AddElement(XmlNode pParent, string name, uint val)
        {
            return AddElement(pParent, name, val.ToString());
        }
		
		public static XmlNode AddElement(XmlNode pParent, string name, double val)
		{
			return AddElement(pParent, name, val.ToString(numberFormat));
		}

        public static XmlNode AddElement(XmlNode pParent, string name, long val)
        {
            return AddElement(pParent, name, val.ToString());
        }

        public static XmlNode AddElement(XmlNode pParent, string name, ulong val)
        {
            return AddElement(pParent, name, val.ToString());
        }

        public static XmlNode AddElement(XmlNode pParent, string name, short val)
        {
            return AddElement(pParent, name, val.ToString());
        }

        public static XmlNode AddElement(XmlNode pParent, string name, ushort val)
        {
            return AddElement(pParent, name, val.ToString());
        }
		
		public static XmlNode AddElement(XmlNode pParent, string name, Color val)
		{
			// ToArgb packs alpha, red, green and blue into one int, written as 8 hex digits that
			// LoadElementColor turns back with Color.FromArgb.
			return AddElement(pParent, name, val.ToArgb().ToString("X8"));
		}
		
		public static XmlNode AddElement(XmlNode pParent, string name, List<string> val)
		{
			// Joins items with ';' and adds nothing after the last one, so ["a","b"] gives "a;b".
			// Items that themselves contain ';' come back from LoadElementStringList as extra
			// entries.
			StringBuilder strBld = new StringBuilder();
            if ( val.Count > 0 )
            {
			    strBld.Append(val[0]);
			    for ( int i=1; i<val.Count; i++ )
				    strBld.Append(";" + val[i]);
            }
			
			return AddElement(pParent, name,strBld.ToString());
		}
		
		public static XmlNode AddElement(XmlNode pParent, string name, List<int> val)
		{
			StringBuilder strBld = new StringBuilder();
            if (val.Count > 0)
            {
                strBld.Append(val[0].ToString());
			    for ( int i=1; i<val.Count; i++ )
				    strBld.Append(";" + val[i].ToString());
            }

            return AddElement(pParent, name, strBld.ToString());
		}
		
		public static XmlNode AddElement(XmlNode pParent, string name, Rectangle val)
		{
			string str = string.Format("{0};{1};{2};{3}", val.X, val.Y, val.Width, val.Height);
			return AddElement(pParent, name, str);
		}
		
		public static XmlNode AddElement(XmlNode pParent, string name, byte[] val)
		{
			StringBuilder strBld = new StringBuilder(val.Length * 2);
			for (int i = 0; i < val.Length; i++)
				strBld.Append(val[i].ToString("X2"));
			return AddElement(pParent, name, strBld.ToString());
		}

		public static XmlNode AddElement(XmlNode pParent, string name, string val)
		{
			// The element is created by the parent's owner document, so pParent must be a node
			// inside a document. An XmlDocument itself has a null OwnerDocument.
			XmlElement pElem = pParent.OwnerDocument.CreateElement(name);
			pElem.InnerText = val;
			pParent.AppendChild(pElem);
			return pElem;
		}

		/// <summary>
		/// These XmlWriter overloads write the same text forms as the node overloads; TimeSpan is
		/// written as its tick count for LoadElementTimeSpan.
		/// </summary>
		public static void AddElement(XmlWriter xmlOut, string name, bool val)
		{
			xmlOut.WriteElementString(name, val ? "1" : "0");
		}

		public static void AddElement(XmlWriter xmlOut, string name, int val)
		{
			xmlOut.WriteElementString(name, val.ToString());
		}

		public static void AddElement(XmlWriter xmlOut, string name, double val)
		{
			xmlOut.WriteElementString(name, val.ToString(numberFormat));
		}

		public static void AddElement(XmlWriter xmlOut, string name, string val)
		{
			xmlOut.WriteElementString(name, val);
		}

		public static void AddElement(XmlWriter xmlOut, string name, TimeSpan val)
		{
			xmlOut.WriteElementString(name, val.Ticks.ToString());
		}
		#endregion create
		#region load

		public static bool LoadElementBool(XmlNode pParent, string name)
		{
			return LoadElementBool(pParent, name, false);
		}

		public static bool LoadElementBool(XmlNode pParent, string name, bool defaultValue)
		{
			bool ret = defaultValue;
			// pParent[name] finds the first child element with that name. Only the integer 1 reads
			// as true: "0" or "2" give false, while a missing element or text like "true" keeps
			// the default.
			XmlNode node = pParent[name];
			int val;
			if (node != null && int.TryParse(node.InnerText, out val))
				ret = (val == 1);
		
			return ret;	
		}
		
		public static int LoadElementInt(XmlNode pParent, string name)
		{
			return LoadElementInt(pParent, name, 0);
		}
		
		public static int LoadElementInt(XmlNode pParent, string name, int defaultValue)
		{
			int ret = defaultValue;
			XmlNode node = pParent[name];
			// A failed TryParse sets its out value to zero, so the default must be restored here;
			// otherwise "abc" would load as 0. The other numeric loaders repeat this pattern.
			if (node != null && !int.TryParse(node.InnerText, out ret))
				ret = defaultValue;
		
			return ret;	
		}
        public static UInt32 LoadElementUInt32(XmlNode pParent, string name, UInt32 defaultValue)
        {
            UInt32 ret = defaultValue;
            XmlNode node = pParent[name];
            if (node != null && !UInt32.TryParse(node.InnerText, out ret))
                ret = defaultValue;

            return ret;
        }
		
		public static int LoadElementHexInt(XmlNode pParent, string name)
		{
			return LoadElementHexInt(pParent, name, 0);
		}
		
		public static int LoadElementHexInt(XmlNode pParent, string name, int defaultValue)
		{
			int ret = defaultValue;
			XmlNode node = pParent[name];
			if (node != null)
			{
				string s = node.InnerText;
				if (string.IsNullOrEmpty(s))
					return (defaultValue);
				// Only a lowercase "0x" prefix is removed. The rest is parsed as two's-complement
				// hex, so "FF" gives 255 and "FFFFFFFF" gives -1. Empty text returns the default.
				if (s.StartsWith("0x"))
					s = s.Substring(2);
				
				if (!int.TryParse(s, NumberStyles.HexNumber, numberFormat, out ret))
					ret = defaultValue;
			}
			return ret;	
		}
	
		public static double LoadElementDouble(XmlNode pParent, string name)
		{
			return LoadElementDouble(pParent, name, 0);
		}
		
		public static double LoadElementDouble(XmlNode pParent, string name, double defaultValue)
		{
			double ret = defaultValue;
			XmlNode node = pParent[name];
			// Parsing with numberFormat reads "1.5" as 1.5 in any culture. On failure the default
			// is restored for the same reason as in LoadElementInt.
			if (node != null && !double.TryParse(node.InnerText, NumberStyles.Float | NumberStyles.AllowThousands, numberFormat, out ret))
				ret = defaultValue;
		
			return ret;	
		}
        
        public static short LoadElementInt16(XmlNode pParent, string name, short defaultValue)
        {
            short ret = defaultValue;
            XmlNode node = pParent[name];
            if (node != null && !short.TryParse(node.InnerText, out ret))
                ret = defaultValue;

            return ret;
        }

        public static ushort LoadElementUInt16(XmlNode pParent, string name, ushort defaultValue)
        {
            ushort ret = defaultValue;
            XmlNode node = pParent[name];
            if (node != null && !ushort.TryParse(node.InnerText, out ret))
                ret = defaultValue;

            return ret;
        }

        public static long LoadElementInt64(XmlNode pParent, string name, long defaultValue)
        {
            long ret = defaultValue;
            XmlNode node = pParent[name];
            if (node != null && !long.TryParse(node.InnerText, out ret))
                ret = defaultValue;

            return ret;
        }

        public static ulong LoadElementUInt64(XmlNode pParent, string name, ulong defaultValue)
        {
            ulong ret = defaultValue;
            XmlNode node = pParent[name];
            if (node != null && !ulong.TryParse(node.InnerText, out ret))
                ret = defaultValue;

            return ret;
        }
        
		public static Color LoadElementColor(XmlNode pParent, string name, Color defColor)
		{
			Color color = defColor;
			XmlNode node = pParent[name];
				
			if (node != null)
			{
				try
				{
					// Expects hex without "0x", as AddElement writes it. "FF0000FF" becomes opaque
					// blue, and a parse error keeps defColor.
					int clr = int.Parse(node.InnerText, NumberStyles.HexNumber);
					color = Color.FromArgb(clr);
				}
				catch (Exception){}
			}
			return color;
		}

		public static string LoadElementString(XmlNode pParent, string name)
		{
			return LoadElementString(pParent, name, string.Empty);
		}

		public static string LoadElementString(XmlNode pParent, string name, string defaultValue)
		{
			string ret = defaultValue;
			XmlNode node = pParent[name];
			if (node != null)
				ret = node.InnerText;
			return ret;
		}
        
		public static List<string> LoadElementStringList(XmlNode pParent, string name)
		{
			List<string> stringList = new List<string>();
			string baseString = "";
			XmlNode node = pParent[name];

			if (node != null)
				baseString = node.InnerText;
			
			// Missing or empty text gives an empty list. Otherwise every piece is kept, so "a;;b"
			// gives three entries with an empty middle one.
			if (!string.IsNullOrEmpty(baseString))
			{
				string[] s = baseString.Split(';');
				
				stringList.AddRange(s);
			}
			
			return stringList;
		}
		
		public static List<int> LoadElementIntList(XmlNode pParent, string name)
		{
			List<int> intList = new List<int>();
			string baseString = "";
			XmlNode node = pParent[name];

			if (node != null)
				baseString = node.InnerText;
				
				
            if (baseString != null)
            {
                string[] s = baseString.Split(';');
                foreach (string ss in s)
                {
                    // Empty pieces are skipped, so "1;;2" gives [1, 2] and a missing element gives
                    // an empty list. A non-numeric piece makes int.Parse throw out of this method.
                    if (ss.Length > 0)
                        intList.Add(int.Parse(ss));
                }
            }
			return intList;
		}

		public static Rectangle LoadElementRectangle(XmlNode pParent, string name, Rectangle defaultVal)
		{
			Rectangle rect = defaultVal;
			XmlNode pNode = pParent[name];
			if ( pNode != null )
			{
				string baseString = pNode.InnerText;
				string[] s = baseString.Split(';');
				// Fewer than four parts keeps defaultVal. With four or more, the first four are
				// parsed, and a non-numeric part throws out of the method.
				if ( s.Length >= 4 )
				{
					rect.X = int.Parse(s[0]);
					rect.Y = int.Parse(s[1]);
					rect.Width = int.Parse(s[2]);
					rect.Height = int.Parse(s[3]);
				}
			}
			
			return rect;
		}
		
		public static TimeSpan LoadElementTimeSpan(XmlNode pParent, string name, TimeSpan defaultValue)
		{
			long interval = defaultValue.Ticks;
			XmlNode node = pParent[name];
			if (node != null && !long.TryParse(node.InnerText, out interval))
					interval = defaultValue.Ticks;
			// Reads raw ticks, the form the XmlWriter TimeSpan overload writes.
			return TimeSpan.FromTicks(interval);
		}
				
		public static byte[] LoadElementByteArray(XmlNode pParent, string name, byte[] defaultValue)
		{
            string baseString = "";
			XmlNode node = pParent[name];

			if (node != null)
				baseString = node.InnerText;

            if (string.IsNullOrEmpty(baseString))
                return defaultValue;
			// Reads two hex digits per byte and ignores an odd trailing character. A pair that
			// fails to parse leaves 0 in that slot, and empty or missing text returns defaultValue
			// itself.
			int len = baseString.Length / 2;
			byte[] b = new byte[len];
			
			for (int i = 0; i < len; i++)
			{
				byte val;
				if ( byte.TryParse(baseString.Substring(i * 2, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out val))
					b[i] = val;
			}
			
			return b;
		}
		#endregion load
		#region attributes
		public static void WriteAttribute(XmlNode pParent, string name, string value)
		{
			// Attributes can only be set on elements; for any other node type the call does
			// nothing.
			XmlElement elem = pParent as XmlElement;
			if (elem == null) 
				return;
			elem.SetAttribute(name, value);
		}
        public static void WriteAttribute(XmlNode pParent, string name, int value)
        {
            WriteAttribute(pParent, name, value.ToString());
        }
		public static void WriteAttribute(XmlNode pParent, string name, bool value)
		{
			WriteAttribute(pParent, name, value ? "1" : "0");
		}
		public static string LoadAttributeString(XmlNode pParent, string name, string defaultValue)
		{
			string ret = defaultValue;
			// Attributes is null for non-element nodes, in which case the default is returned.
			if (pParent.Attributes != null)
			{
				XmlAttribute att = pParent.Attributes[name];
				if (att != null)
				{
					ret = att.Value;
				}
			}
			return ret;	
		}
		public static bool LoadAttributeBool(XmlNode pParent, string name, bool defaultValue)
		{
			bool ret = defaultValue;
			if (pParent.Attributes != null)
			{
				XmlAttribute att = pParent.Attributes[name];
				int val;
				// As in LoadElementBool, only 1 is true, and text that does not parse keeps the
				// default.
				if (att != null && int.TryParse(att.Value, out val))
				{
					ret = (val == 1);
				}
			}
			return ret;	
		}
		public static int LoadAttributeInt(XmlNode pParent, string name, int defaultValue)
		{
			int ret = defaultValue;
			if (pParent.Attributes != null)
			{
				XmlAttribute att = pParent.Attributes[name];
				// Restores the default after a failed TryParse, which would otherwise leave 0.
				if (att != null && !int.TryParse(att.Value, out ret))
				{
					ret=defaultValue;
				}
			}
			return ret;	
		}
		#endregion
    }
}
