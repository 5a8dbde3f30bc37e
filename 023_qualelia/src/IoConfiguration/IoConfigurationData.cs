/*
 * Holds serializable settings for IO connections and for the layout of custom techno strings.
 * COPCTechnoSettings and CM1TechnoSettings hold settings only, and hand their binary serialization
 * to SerializationHelper through ISerializable. CustomTechnoFormat turns a compact pattern such as
 * "+000.00" into a .NET numeric format string, or picks an ASCII or byte-swap string mode, and
 * formats values with the invariant culture. CustomTechnoSettings keeps an ordered list of
 * CustomTechnoField entries, compares them field by field and round-trips them through XML.
 * CShiftRegisterTechnoConfig does the same for one source string, trigger signal and depth.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.Serialization;
using System.Xml;
using qualelia.Utility;

namespace qualelia.IoConfiguration
{
	/// <summary>Summary description for COPCTechnoSettings.</summary>
    [Serializable]
    public class COPCTechnoSettings : ISerializable
    {
        #region Serialization
        /// <summary>
        /// Writes the fields through SerializationHelper under this exact type; the protected
        /// constructor below reads them back, so both must pass the same type.
        /// </summary>
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            SerializationHelper.Serialize(this, typeof(COPCTechnoSettings), info);
        }
                
        /// <summary>
        /// Constructor used by ISerializable deserialization; field values come from info, not from
        /// the defaults set by the public constructor.
        /// </summary>
        protected COPCTechnoSettings(SerializationInfo info, StreamingContext context)
        {
            SerializationHelper.Deserialize(this, typeof(COPCTechnoSettings), info);
        }
        #endregion

		public COPCTechnoSettings()
		{
			// This goes through the ComputerName setter, which maps an empty string to the local
			// machine name, so a new instance holds Environment.MachineName rather than "".
			ComputerName = "";
			OPCServerId = "";
			OPCItemTag = "";
			UserName = "";
			DomainName = "";
			Password = "";
			ForceDatatype = false; 
			DoInitialRead = false;
			AddItemRetries = 1; 
		}

        protected string computerName;

		public string ComputerName
		{
			get { return computerName; }
			set
			{ 
				// The third argument makes the compare case-insensitive, so "LOCALHOST" also maps
				// to the machine name; null, empty and localhost are all stored as the concrete
				// name.
				if (value == null || value == "" || String.Compare(value, "localhost", true) == 0)
					computerName = System.Environment.MachineName; 
				else 
					computerName = value;
			}
		}

		public string OPCServerId;
		public string OPCItemTag;
		public string UserName;
		public string DomainName;
		public string Password;
		public bool   ForceDatatype; 
		public bool   DoInitialRead;
		public int    AddItemRetries; 

	}

	/// <summary>Summary description for CM1TechnoSettings.</summary>
    [Serializable]
    public class CM1TechnoSettings : ISerializable
    {
        #region Serialization
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            SerializationHelper.Serialize(this, typeof(CM1TechnoSettings), info);
        }

        protected CM1TechnoSettings(SerializationInfo info, StreamingContext context)
        {
            SerializationHelper.Deserialize(this, typeof(CM1TechnoSettings), info);
        }
        #endregion

		public CM1TechnoSettings()
		{
			ConnMode = 0;
			TimeOut  = 3000;
			ToolName = "qualeliaPDA";
			IPaddress = String.Empty;
			Username = "M1";
			Password = "<password>";
			Symbol   = String.Empty;
			RefreshTime = 100;
		}
		public int    ConnMode;
		public int    TimeOut;
		public string ToolName;
		public string IPaddress;
		public string Username;
		public string Password;
		public string Symbol;
		public int RefreshTime;
	}

	[Serializable]
	public class CustomTechnoFormat
	{
		private int    nrDigits;
		private int    nrDecimals;
        private CustomTechnoFormatType formatType;
		
		private CustomTechnoPlusSign plusSign;
		private int swapMode;
		private string fmtStr;
		/// <summary>
		/// Shared by every instance and set once by the static constructor to the invariant
		/// culture, so the decimal separator is always '.', the same character Parse looks for.
		/// </summary>
		public static NumberFormatInfo NFI;

		public CustomTechnoFormat()
		{
			nrDigits   = 1;
			nrDecimals = 2;
			plusSign = CustomTechnoPlusSign.ShowSpace;
            formatType = CustomTechnoFormatType.Number;
			swapMode = 0;
			// Builds fmtStr at once so FormatString is never null; the defaults of 1 digit, 2
			// decimals and a space sign give " 0.00;-0.00".
			CreateFormatString();
		}

		public void CopyFormat(CustomTechnoFormat fmt)
		{
			nrDigits = fmt.nrDigits;
			nrDecimals = fmt.nrDecimals;
			plusSign = fmt.plusSign;
			// fmtStr is copied as is rather than rebuilt; it is consistent only because the source
			// instance keeps it in step with its digits, decimals and sign.
			fmtStr = fmt.fmtStr;
            formatType = fmt.formatType;
            swapMode = fmt.swapMode;
		}


		public int NrDigits
		{
			get { return nrDigits; }
			// Each of these setters clamps its value and rebuilds fmtStr; the FormatType and
			// SwapMode setters do not, because fmtStr depends only on digits, decimals and sign.
			set { nrDigits = Math.Max(1,value); CreateFormatString();	}
		}

		public int NrDecimals
		{
			get { return nrDecimals; }
			set { nrDecimals = Math.Max(0,value); CreateFormatString();	}
		}

		public CustomTechnoFormatType FormatType
		{
            get { return formatType; }
            set { formatType = value; }
		}

		public CustomTechnoPlusSign PlusSign
		{
			get { return plusSign; }
			set { plusSign = value;	CreateFormatString();	}
		}

		public int SwapMode
		{
			get { return swapMode; }
			set { swapMode = value; }
		}

		public string FormatString
		{
			get { return fmtStr; }
		}

		private void CreateFormatString()
		{
			string digits = new string('0',nrDigits);
			string decimals = nrDecimals>0? "."+new string('0',nrDecimals):"";
			string sign="";
			if(plusSign == CustomTechnoPlusSign.ShowSpace)
				sign = " ";
            else if (plusSign == CustomTechnoPlusSign.ShowPlus)
				sign = "+";
			// Two-section custom format: the first section carries the sign character and the
			// second a '-'. With 3 digits, 1 decimal and ShowPlus it is "+000.0;-000.0", so 5.2
			// gives "+005.2", -5.2 gives "-005.2" and zero uses the first section, giving
			// "+000.0".
			fmtStr = String.Format("{0}{1}{2};-{1}{2}",sign,digits,decimals);
		}

		public string Format(double val)
		{
            switch (formatType)
			{
                case CustomTechnoFormatType.Ascii:
					// The value is cast to byte and then to char, giving one character; for
					// example 65.0 gives "A".
					return new string((char)(byte)(val),1);
                case CustomTechnoFormatType.Number:
					return val.ToString(fmtStr,NFI);
				default:
					// String-type fields and any other type produce an empty string here.
					return "";
			}
		}
        public override string ToString()
        {
            switch (formatType)
            {
                case CustomTechnoFormatType.Ascii:
                    return "A";
                default:
                    // Preview value 10^(nrDigits-1); with 3 digits, 2 decimals and a space sign it
                    // formats 100 as " 100.00". The default label covers Number. The String case
                    // placed after it still matches, because label order does not matter in a C#
                    // switch.
                    double d= 1.0 * Math.Pow(10.0, nrDigits-1);
                    
                    return Format(d);
                case CustomTechnoFormatType.String:
                    // These letter orders round-trip through Parse: "DCBA" starts with D and gives
                    // mode 1, "CDAB" gives 2, "BADC" gives 3, and "ABCD" is longer than one
                    // character and gives 0.
                    switch (swapMode)
                    {
                        default: return "ABCD";
                        case 1: return "DCBA";
                        case 2: return "CDAB";
                        case 3: return "BADC";
                    }
            }
        }

        #region Parsing

		static CustomTechnoFormat() 
		{
			NFI =  CultureInfo.InvariantCulture.NumberFormat;
		}


		/// <summary>
		/// A null, empty or whitespace-only pattern leaves the format unchanged. Only trailing
		/// whitespace is trimmed, because a leading space selects the space sign. For the letters A
		/// to D only the first character counts.
		/// </summary>
		public void Parse(string formatStr)
		{
			if(formatStr == null ||formatStr.Length == 0)
				return;
			formatStr = formatStr.TrimEnd();
			if(formatStr.Length == 0)
				return;
			// Reset to Number first, so a numeric pattern switches a previous Ascii or String
			// format back.
			formatType = CustomTechnoFormatType.Number;
			switch(formatStr[0])
			{
				case ' ': 
					plusSign=CustomTechnoPlusSign.ShowSpace;
					formatStr = formatStr.Remove(0,1);
					break;
				case '+': 
					plusSign = CustomTechnoPlusSign.ShowPlus;
					formatStr = formatStr.Remove(0,1);
					break;
				case 'A':
                    if (formatStr.Length == 1)
                    {
                        formatType = CustomTechnoFormatType.Ascii;
                        return;
                    }
                    else
                    {
                        formatType = CustomTechnoFormatType.String;
                        swapMode = 0;
                        return;
                    }
				case 'B':
					formatType = CustomTechnoFormatType.String;
					swapMode = 3;
					return;
				case 'C':
					formatType = CustomTechnoFormatType.String;
					swapMode = 2;
					return;
				case 'D':
					formatType = CustomTechnoFormatType.String;
					swapMode = 1;
					return;
				// Any other first character means no sign, and it stays in the string and counts
				// toward nrDigits; "0000" gives 4 digits and 0 decimals.
				default: 
					plusSign = CustomTechnoPlusSign.DoNotShow;
					break;
			}
			int dotIndex = formatStr.IndexOf('.');
			if(dotIndex<0)
			{
				nrDecimals = 0;
				nrDigits = formatStr.Length;
			}
			else
			{
				// "+000.00" after the sign is removed is "000.00": the dot at index 3 gives 3
				// digits and 6-3-1 = 2 decimals. These fields are written directly, so the
				// property clamps do not apply here.
				nrDigits = dotIndex;
				nrDecimals = formatStr.Length-dotIndex-1;
			}
			CreateFormatString();
		}
		#endregion
	}


	[Serializable]
	public class CustomTechnoField
	{
		/// <summary>
		/// Type selects which of signal, technoSection and text is active; the others keep their
		/// values but Source ignores them.
		/// </summary>
		public CustomTechnoType Type;
		public SignalId signal; //Type == Signal
		public string technoSection; //Type == Techno;
		public string text; //Type == Text;
		private int length;
		public CustomTechnoFormat Format;

		public CustomTechnoField()
		{
			Type = CustomTechnoType.Text;
			signal = new SignalId(0);
			technoSection = "";
			text = "";
			length = 1;
			Format = new CustomTechnoFormat();
		}

		/// <summary>
		/// Reads and writes only the member chosen by Type, so Type must be set before Source; a
		/// set for a type not listed here does nothing.
		/// </summary>
		public string Source
		{
			get
			{
				switch(Type)
				{
					case CustomTechnoType.Text:
						return text;
					case CustomTechnoType.Signal:
						return signal.ToString();
					case CustomTechnoType.Techno:
						return technoSection;
					default:
						return "";
				}
			}
			set
			{
				switch(Type)
				{
					case CustomTechnoType.Text:
						text = value;
						break;
					case CustomTechnoType.Signal:
						signal = SignalId.Parse(value);
						break;
					case CustomTechnoType.Techno:
						technoSection = value;
						break;
				}
			}
		}

		public int Length
		{
			get {return length;}
			set {length = Math.Max(1, value);}
		}
	}

	[Serializable]
	public class CustomTechnoSettings
	{

		/// <summary>
		/// Entries are cast to CustomTechnoField in IsEqual and by the foreach in SaveToXml, so any
		/// other object in the list throws InvalidCastException there.
		/// </summary>
		public ArrayList TechnoFields;

		public CustomTechnoSettings()
		{
			TechnoFields = new ArrayList();
		}

		/// <summary>
		/// Order matters, and Source compares only each field's active member. FormatString is
		/// checked only for Number and SwapMode only for String, so two Ascii fields match whatever
		/// their digits.
		/// </summary>
		public bool IsEqual(CustomTechnoSettings settings)
		{
			if(TechnoFields.Count != settings.TechnoFields.Count) 
				return false;
			for(int i = 0; i < TechnoFields.Count; i ++)
			{
				CustomTechnoField field1 = (CustomTechnoField) TechnoFields[i];
				CustomTechnoField field2 = (CustomTechnoField) settings.TechnoFields[i];
				if(field1.Type != field2.Type)
					return false;
				if(field1.Length != field2.Length)
					return false;
				if(field1.Source != field2.Source)
					return false;
                if (field1.Format.FormatType != field2.Format.FormatType)
                    return false;
                if (field1.Format.FormatType == CustomTechnoFormatType.Number
                    && field1.Format.FormatString != field2.Format.FormatString)
                    return false;
				if(field1.Format.FormatType  == CustomTechnoFormatType.String
					&& field1.Format.SwapMode != field2.Format.SwapMode)
					return false;
			}
			return true;
		}

		public void SaveToXml(XmlElement itfNode)
		{
			XmlDocument doc = itfNode.OwnerDocument;
			XmlElement el = doc.CreateElement("CustomTechnoSettings");
			itfNode.AppendChild(el);
			foreach(CustomTechnoField field in TechnoFields)
			{
				XmlElement fld = doc.CreateElement("Field");
				el.AppendChild(fld);
				// All three source members are saved whatever the Type, and both UseAsCharacter
				// and FormatType are written, so readers that know only the boolean still see
				// ASCII fields.
				XmlHelper.AddElement(fld, "Type", (int)field.Type);
				XmlHelper.AddElement(fld, "Signal",field.signal.ToString());
				XmlHelper.AddElement(fld, "TechnoSection",field.technoSection);
				XmlHelper.AddElement(fld, "Text",field.text);
				XmlHelper.AddElement(fld, "Format.NrDigits",field.Format.NrDigits);
				XmlHelper.AddElement(fld, "Format.NrDecimals",field.Format.NrDecimals);
				XmlHelper.AddElement(fld, "Format.PlusSign",(int)field.Format.PlusSign);
                XmlHelper.AddElement(fld, "Format.UseAsCharacter",field.Format.FormatType == CustomTechnoFormatType.Ascii);
                XmlHelper.AddElement(fld, "Format.FormatType", (int)field.Format.FormatType);
                XmlHelper.AddElement(fld, "Format.SwapMode", field.Format.SwapMode);
				XmlHelper.AddElement(fld, "Length",field.Length);
			}
		}

		/// <summary>
		/// Fields are appended without clearing TechnoFields, so loading twice duplicates them; a
		/// missing CustomTechnoSettings element leaves the list unchanged. GetElementsByTagName
		/// matches Field elements at any depth.
		/// </summary>
		public void LoadFromXml(XmlElement itfNode)
		{
			XmlElement pnode = itfNode.SelectSingleNode("CustomTechnoSettings") as XmlElement;
			if(pnode == null)
				return;
			XmlNodeList nodes = pnode.GetElementsByTagName("Field");
			foreach(XmlElement node in nodes)
			{
				CustomTechnoField field = new CustomTechnoField();
				field.Type = (CustomTechnoType) XmlHelper.LoadElementInt(node, "Type", (int)field.Type);
				field.signal = SignalId.Parse(XmlHelper.LoadElementString(node, "Signal", field.signal.ToString()));
				field.technoSection = XmlHelper.LoadElementString(node, "TechnoSection", field.technoSection);
				field.text = XmlHelper.LoadElementString(node, "Text", field.text);
				// Loading through the property setters applies the clamps and rebuilds fmtStr; a
				// missing element falls back to the new field's default.
				field.Format.NrDigits = XmlHelper.LoadElementInt(node, "Format.NrDigits", field.Format.NrDigits);
				field.Format.NrDecimals = XmlHelper.LoadElementInt(node, "Format.NrDecimals", field.Format.NrDecimals);
				field.Format.PlusSign = (CustomTechnoPlusSign) XmlHelper.LoadElementInt(node, "Format.PlusSign", ((int)field.Format.PlusSign));
                // A FormatType element wins. Otherwise the UseAsCharacter flag picks Ascii or
                // Number, so String can come only from FormatType.
                XmlElement fmtNode = node["Format.FormatType"];
                if (fmtNode != null) 
                    field.Format.FormatType = (CustomTechnoFormatType) XmlHelper.LoadElementInt(node, "Format.FormatType", (int)field.Format.FormatType);
                else //backward compatibility
                    field.Format.FormatType = XmlHelper.LoadElementBool(node, "Format.UseAsCharacter", false) ? CustomTechnoFormatType.Ascii : CustomTechnoFormatType.Number;
                field.Format.SwapMode = XmlHelper.LoadElementInt(node, "Format.SwapMode", field.Format.SwapMode);
				// The Length setter raises values below 1 to 1.
				field.Length = XmlHelper.LoadElementInt(node, "Length", field.Length);
				TechnoFields.Add(field);
			}
		}
	}

    [Serializable]
    public class CShiftRegisterTechnoConfig
    {
        public string SourceTechnostring;
        public SignalId TriggerSignal;
        public int Depth;
        public CShiftRegisterTechnoConfig()
        {
            SourceTechnostring = "";
            // Defaults: empty source, unassigned trigger, depth 8.
            TriggerSignal = SignalId.Unassigned;
            Depth = 8;
        }

        public bool IsEqual(CShiftRegisterTechnoConfig settings)
        {
            if (SourceTechnostring != settings.SourceTechnostring) return false;
            if (TriggerSignal != settings.TriggerSignal) return false;
            if (Depth != settings.Depth) return false;
            return true;
        }

        public void SaveToXml(XmlElement itfNode)
        {
            XmlDocument doc = itfNode.OwnerDocument;
            XmlElement el = doc.CreateElement("ShiftRegisterTechno");
            itfNode.AppendChild(el);

            XmlHelper.AddElement(el, "SourceTechnostring", SourceTechnostring);
            XmlHelper.AddElement(el, "TriggerSignal", TriggerSignal.ToString());
            XmlHelper.AddElement(el, "Depth", Depth);
        }

        public void LoadFromXml(XmlElement itfNode)
        {
            // A missing ShiftRegisterTechno element keeps all current values, and each missing
            // child element keeps its current value as the default.
            XmlElement pnode = itfNode.SelectSingleNode("ShiftRegisterTechno") as XmlElement;
            if (pnode == null)
                return;
            
            SourceTechnostring = XmlHelper.LoadElementString(pnode, "SourceTechnostring", SourceTechnostring);
            TriggerSignal = SignalId.Parse(XmlHelper.LoadElementString(pnode, "TriggerSignal", TriggerSignal.ToString()));
            Depth = XmlHelper.LoadElementInt(pnode, "Depth", Depth);
        }
    }
}//end of namespace qualelia.IoConfiguration
