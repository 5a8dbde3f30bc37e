/*
 * Holds the settings for one technostring input and the XML and binary persistence of those
 * settings. CTechnostringInterfaceConfig carries the connection settings for every interface type
 * side by side. Its constructor fills defaults that depend on the type, and two comparisons look
 * at the fields that matter for that type. CTechnostringConfig wraps one interface config together
 * with a name, a module number and a list of inclusive byte-range sections. Its SaveToXml nests
 * the InterfaceConfig element and a Sections element under a Technostring element. LoadFromXml
 * reads them back into an object that already exists, so any element that is missing keeps the
 * value already held.
 */
using System;
using System.Collections;
using System.Xml;
using System.Runtime.Serialization;

using qualelia.Utility;
using StopBits = qualelia.Utility.CommBase.StopBits;
using Parity = qualelia.Utility.CommBase.Parity;

namespace qualelia.IoConfiguration
{
	[Serializable]
	public class CTechnostringInterfaceConfig : ISerializable
	{
        //version 2: changes to OPC
		private static readonly int Version = 2;

		/// <summary>
		/// Every field gets a default here, so LoadFromXml can fall back on it when an element is
		/// missing. The port depends on the type: 1500 for TCPIP, 1 for COM and 0 for any other
		/// type. ExtraSettings starts as null. ShiftRegisterSettings is created only for the
		/// ShiftRegister type and stays null for every other type.
		/// </summary>
		public CTechnostringInterfaceConfig(TechnostringInterfaceType itfType)
		{
			ItfType = itfType;
			Enabled = true;
			if (// Itf-Typ = TCP-Sockets
				(itfType == TechnostringInterfaceType.TCPIP))
				this.PortNr = 1500; // default-Port
			else if (itfType == TechnostringInterfaceType.COM)
				PortNr = 1;
			else
				PortNr = 0;
			Baudrate = 9600;
			DataBits = 8;
			StopBits = StopBits.one;
			Parity = Parity.none;
			FileName = @"c:\dat\techno.txt";
			DataOffset = 4096;
			CounterOffset = 8192;
			OPCSettings = new COPCTechnoSettings();
            CustomSettings = new CustomTechnoSettings();
			M1Settings = new CM1TechnoSettings();
			ExtraSettings = null;
			Terminator = 13;
			CharacterSpacing = false;
			DataLength = 100;
			BoardIndex = 0;
			SwapMode = 0;
            // This block runs after the shared defaults, so for Eip it replaces the DataOffset of
            // 4096 with 0 and the BoardIndex of 0 with 1.
            if(itfType == TechnostringInterfaceType.Eip)
            {
                DataOffset = 0;
                BoardIndex = 1; //NetworkParameters.NI_IP_PROTECTED
            }

			Active = false;
			Address = "";
			AlternativeAddress = "";
			SendSignal = SignalId.Unassigned;
			DeadTime = 50;
			NonPrintableReplaceChar = 120;
			FilterNewLineCharacters = true;
            UseSystemCodePage = true;
            if (itfType == TechnostringInterfaceType.ShiftRegister)
                ShiftRegisterSettings = new CShiftRegisterTechnoConfig();
		}

		public bool Enabled;

		public TechnostringInterfaceType ItfType;
		
        protected int nonPrintableReplaceChar;
		/// <summary>
		/// The setter raises any value below 32 to 32, so a value of 10 is stored as 32.
		/// LoadFromXml assigns through this property, so loaded values are raised in the same way.
		/// </summary>
		public int NonPrintableReplaceChar
		{
			get { return nonPrintableReplaceChar; }
            set { nonPrintableReplaceChar = Math.Max(32, value); } 
		}

        public bool FilterNewLineCharacters;

        public bool UseSystemCodePage;

        private int portNr;
        /// <summary>
        /// The setter clamps the value to the range 0..65535: 70000 is stored as 65535 and -5 is
        /// stored as 0.
        /// </summary>
        public int PortNr
        {
            get { return portNr; }
            set { portNr = Math.Max(0, Math.Min(65535, value)); }
        }
		public int Baudrate;
		public int DataBits;
		public StopBits StopBits;
		public Parity Parity;
		public string FileName;

		public int DataOffset;
		/// <summary>
		/// In both comparisons for the RM type, the sign of this value picks the rule: zero or more
		/// compares counter offsets, and a negative value means no counter is compared.
		/// </summary>
		public int CounterOffset;
		public COPCTechnoSettings OPCSettings;
		public int BoardIndex;
		
		public int SwapMode;
        public CustomTechnoSettings CustomSettings;
		public bool Active;
		public string Address;
		public string AlternativeAddress;
		public SignalId SendSignal;
		public CM1TechnoSettings M1Settings; //for Bachmann M1
		/// <summary>
		/// This value stays null unless a caller assigns it. Both comparisons call into it without
		/// a null check for the S7Analyzer type, and the XML save and load skip it while it is
		/// null.
		/// </summary>
		public ITechnoItfSettings ExtraSettings;  //for S7 Analyzer

		public int DeadTime;

		public CShiftRegisterTechnoConfig ShiftRegisterSettings;

		public int Terminator;
		public bool CharacterSpacing;
		public int DataLength;

		#region ISerializable Members

		public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// The class version, currently 2, is passed to the helper together with this exact
			// type, so a subclass that overrides this method still serializes under this type.
			SerializationHelper.Serialize(this, typeof(CTechnostringInterfaceConfig), info, Version);
		}

		protected CTechnostringInterfaceConfig(SerializationInfo info, StreamingContext context)
		{
			SerializationHelper.Deserialize(this, typeof(CTechnostringInterfaceConfig), info);
		}

		#endregion

        /// <summary>
        /// Returns false for the seven types listed below, which can share their source with other
        /// interfaces. Any other type, such as COM, TCPIP, Text or OPC, returns true.
        /// </summary>
        public bool IsHardwareExclusive()
        {
            switch (ItfType)
            {
                case TechnostringInterfaceType.RM: //card can be shared with others
                case TechnostringInterfaceType.ScramNet: //idem
                case TechnostringInterfaceType.Custom: //shared with everyone
                case TechnostringInterfaceType.BachmannM1: //M1 lives in the web via tcp
                case TechnostringInterfaceType.Eip: //EIP can be mapped to the same datarange
                case TechnostringInterfaceType.S7Analyzer: //can't be started immediately, s7 Analyzer not allowed to use logon stuff
                case TechnostringInterfaceType.ShiftRegister: //not hardware
                    return false;
            }
            return true;
        }
		/// <summary>
		/// Compares only the fields that identify the physical source, unlike IsInterfaceEqual,
		/// which also compares settings. Different types never match. Custom and any type not
		/// listed return false, so those types are never reported as sharing hardware.
		/// </summary>
		public bool UseSameHardware(CTechnostringInterfaceConfig itf2)
		{
			if (ItfType != itf2.ItfType)
				return false;

			switch (ItfType)
			{
				case TechnostringInterfaceType.COM:
					return PortNr == itf2.PortNr;
				case TechnostringInterfaceType.TCPIP:
					// An active and a passive TCPIP config never match. Two active configs must
					// agree on port, Address and AlternativeAddress. Two passive configs need only
					// the same port, so two passive configs on 1500 with different addresses
					// match.
					if (Active != itf2.Active)
						return false;
					else if (Active)
						return ( PortNr == itf2.PortNr && Address == itf2.Address &&
								 AlternativeAddress == itf2.AlternativeAddress );
					else
						return PortNr == itf2.PortNr;
				case TechnostringInterfaceType.Text:
					// The comparison ignores case, so "C:\Dat\Techno.txt" matches the default
					// "c:\dat\techno.txt".
					return String.Compare(FileName, itf2.FileName, true) == 0;
				case TechnostringInterfaceType.RM:
					// When both counter offsets are zero or more, all three offsets and the board
					// must match. When both are negative, only board and data offset are compared.
					// When one is negative and the other is not, the result is false.
					if (CounterOffset >= 0 && itf2.CounterOffset >= 0)
						return (BoardIndex == itf2.BoardIndex &&
							DataOffset == itf2.DataOffset &&
							CounterOffset == itf2.CounterOffset);
					else if ( CounterOffset < 0 && itf2.CounterOffset < 0 )
						return (BoardIndex == itf2.BoardIndex &&
							DataOffset == itf2.DataOffset);
					return false;
				case TechnostringInterfaceType.ScramNet:
					return ( DataOffset == itf2.DataOffset && BoardIndex == itf2.BoardIndex );
                case TechnostringInterfaceType.Simadyn_D:
                case TechnostringInterfaceType.TDC:
                    return (BoardIndex == itf2.BoardIndex);
				case TechnostringInterfaceType.OPC:
					return OPCSettings.ComputerName == itf2.OPCSettings.ComputerName &&
						OPCSettings.OPCServerId == itf2.OPCSettings.OPCServerId &&
						OPCSettings.OPCItemTag == itf2.OPCSettings.OPCItemTag;
                case TechnostringInterfaceType.Eip:
                    return DataOffset == itf2.DataOffset &&
                        BoardIndex == itf2.BoardIndex;
				case TechnostringInterfaceType.QPanel:
					return ( Address == itf2.Address );
				case TechnostringInterfaceType.BachmannM1:
					return M1Settings.IPaddress == itf2.M1Settings.IPaddress;
                case TechnostringInterfaceType.S7Analyzer:
                    return ExtraSettings.UseSameHardware(itf2.ExtraSettings);
                case TechnostringInterfaceType.Custom:
				default:
                    return false;
                // This case comes after default in the source, but C# matches case labels
                // independently of their order, so ShiftRegister still reaches this branch.
                case TechnostringInterfaceType.ShiftRegister:
                    return ShiftRegisterSettings.IsEqual(itf2.ShiftRegisterSettings);
			}
		}

		/// <summary>
		/// Checks full equality of settings. Type, Enabled, the non-printable replacement
		/// character, newline filtering and code-page use must match for every type before the
		/// checks for each type run. Any type not listed is unequal even to an identical config.
		/// </summary>
		public bool IsInterfaceEqual(CTechnostringInterfaceConfig itf2)
		{
			if (ItfType != itf2.ItfType)
				return false;
            if (Enabled != itf2.Enabled)
                return false;
            if (NonPrintableReplaceChar != itf2.NonPrintableReplaceChar ||
                FilterNewLineCharacters != itf2.FilterNewLineCharacters)
                return false;
            if (UseSystemCodePage != itf2.UseSystemCodePage )
                return false;

            switch (ItfType)
            {
                case TechnostringInterfaceType.COM:
                    return PortNr == itf2.PortNr &&
                         CharacterSpacing == itf2.CharacterSpacing &&
                         DataBits == itf2.DataBits &&
                         StopBits == itf2.StopBits &&
                         Parity == itf2.Parity &&
                         Baudrate == itf2.Baudrate &&
                         Terminator == itf2.Terminator;
                case TechnostringInterfaceType.TCPIP:
                    if (Active != itf2.Active)
                        return false;
                    if (Active)
                        return (PortNr == itf2.PortNr &&
                            Address == itf2.Address &&
                            AlternativeAddress == itf2.AlternativeAddress &&
                            Terminator == itf2.Terminator);
                    return (PortNr == itf2.PortNr &&
                        Terminator == itf2.Terminator);
                case TechnostringInterfaceType.Text:
                    // For Text, the user name and password held in OPCSettings are compared as
                    // well as the file fields.
                    return String.Compare(FileName, itf2.FileName, true) == 0 &&
                            Terminator == itf2.Terminator &&
                            CharacterSpacing == itf2.CharacterSpacing &&
                            OPCSettings.UserName == itf2.OPCSettings.UserName &&
                            OPCSettings.Password == itf2.OPCSettings.Password;
                case TechnostringInterfaceType.RM:
                    // With a counter (both offsets zero or more), Terminator is compared. Without
                    // a counter (both negative), DataLength is compared instead. SwapMode is
                    // compared in both cases.
                    if (CounterOffset >= 0 && itf2.CounterOffset >= 0)
                        return (BoardIndex == itf2.BoardIndex &&
                            DataOffset == itf2.DataOffset &&
                            CounterOffset == itf2.CounterOffset &&
                            Terminator == itf2.Terminator &&
                            SwapMode == itf2.SwapMode);
                    else if (CounterOffset < 0 && itf2.CounterOffset < 0)
                        return (BoardIndex == itf2.BoardIndex &&
                            DataOffset == itf2.DataOffset &&
                            DataLength == itf2.DataLength &&
                            SwapMode == itf2.SwapMode);
                    return false;
                case TechnostringInterfaceType.ScramNet:
                    return (BoardIndex == itf2.BoardIndex &&
                        DataOffset == itf2.DataOffset &&
                        DataLength == itf2.DataLength &&
                        SwapMode == itf2.SwapMode);
                case TechnostringInterfaceType.Simadyn_D:
                case TechnostringInterfaceType.TDC:
                    return (BoardIndex == itf2.BoardIndex &&
                        Terminator == itf2.Terminator);
                case TechnostringInterfaceType.OPC:
                    return OPCSettings.ComputerName == itf2.OPCSettings.ComputerName &&
                        OPCSettings.OPCServerId == itf2.OPCSettings.OPCServerId &&
                        OPCSettings.OPCItemTag == itf2.OPCSettings.OPCItemTag &&
                        OPCSettings.UserName == itf2.OPCSettings.UserName &&
                        OPCSettings.DomainName == itf2.OPCSettings.DomainName &&
                        OPCSettings.Password == itf2.OPCSettings.Password &&
                        OPCSettings.ForceDatatype == itf2.OPCSettings.ForceDatatype &&
                        OPCSettings.DoInitialRead == itf2.OPCSettings.DoInitialRead &&
                        OPCSettings.AddItemRetries == itf2.OPCSettings.AddItemRetries;
                case TechnostringInterfaceType.Eip:
                    return BoardIndex == itf2.BoardIndex &&
                        DataOffset == itf2.DataOffset &&
                        DataLength == itf2.DataLength;                        
                case TechnostringInterfaceType.Custom:
                    return SendSignal == itf2.SendSignal &&
                        DeadTime == itf2.DeadTime &&
                        CustomSettings.IsEqual(itf2.CustomSettings);
                case TechnostringInterfaceType.QPanel:
                    return (Address == itf2.Address);
                case TechnostringInterfaceType.BachmannM1:
                    return M1Settings.IPaddress == itf2.M1Settings.IPaddress &&
                        M1Settings.ConnMode == itf2.M1Settings.ConnMode &&
                        M1Settings.Username == itf2.M1Settings.Username &&
                        M1Settings.Password == itf2.M1Settings.Password &&
                        M1Settings.TimeOut == itf2.M1Settings.TimeOut &&
                        M1Settings.Symbol == itf2.M1Settings.Symbol &&
                        M1Settings.RefreshTime == itf2.M1Settings.RefreshTime;
                case TechnostringInterfaceType.S7Analyzer:
                    return ExtraSettings.IsInterfaceEqual(itf2.ExtraSettings);
                case TechnostringInterfaceType.ShiftRegister:
                    return ShiftRegisterSettings.IsEqual(itf2.ShiftRegisterSettings);
                default:
                    return false;
            }
        }

		/// <summary>
		/// Writes every field whatever the interface type, with OPC and M1 values under prefixed
		/// element names. The element names must match those read by LoadFromXml. CustomSettings is
		/// always written. ExtraSettings and ShiftRegisterSettings are written only when they are
		/// not null.
		/// </summary>
		public XmlElement SaveToXml(XmlDocument doc)
		{
			XmlElement root = doc.CreateElement("InterfaceConfig");
			
			XmlHelper.AddElement(root, "Terminator", Terminator);
			XmlHelper.AddElement(root, "CharacterSpacing", CharacterSpacing);
			XmlHelper.AddElement(root, "PortNr", PortNr);
			XmlHelper.AddElement(root, "Baudrate", Baudrate);
			XmlHelper.AddElement(root, "DataBits", DataBits);
			XmlHelper.AddElement(root, "StopBits", (int)StopBits);
			XmlHelper.AddElement(root, "Parity", (int)Parity);
			XmlHelper.AddElement(root, "FileName", FileName);
			
			XmlHelper.AddElement(root, "DataOffset", DataOffset);
			XmlHelper.AddElement(root, "CounterOffset", CounterOffset);

			XmlHelper.AddElement(root, "OPC.ComputerName", OPCSettings.ComputerName);
			XmlHelper.AddElement(root, "OPC.OPCServerId", OPCSettings.OPCServerId);
			XmlHelper.AddElement(root, "OPC.OPCItemTag", OPCSettings.OPCItemTag);
            XmlHelper.AddElement(root, "OPC.UserName", OPCSettings.UserName);
            XmlHelper.AddElement(root, "OPC.DomainName", OPCSettings.DomainName);
			// The OPC password goes through Crypt.Encrypt, and LoadFromXml reverses it with
			// Crypt.Decrypt. The M1 password further down is written unchanged.
			XmlHelper.AddElement(root, "OPC.Password", Crypt.Encrypt(OPCSettings.Password));
            XmlHelper.AddElement(root, "OPC.ForceDatatype", OPCSettings.ForceDatatype);
            XmlHelper.AddElement(root, "OPC.DoInitialRead", OPCSettings.DoInitialRead);
            XmlHelper.AddElement(root, "OPC.AddItemRetries", OPCSettings.AddItemRetries);
			
			XmlHelper.AddElement(root, "DataLength", DataLength);
			XmlHelper.AddElement(root, "BoardIndex", BoardIndex);
			XmlHelper.AddElement(root, "SwapMode", SwapMode);

			XmlHelper.AddElement(root, "Active", Active);
			XmlHelper.AddElement(root, "Address", Address);
			XmlHelper.AddElement(root, "AlternativeAddress", AlternativeAddress);
			// The signal is stored through its CompactNr number, which LoadFromXml reads back as a
			// UInt64.
			XmlHelper.AddElement(root, "SendSignal", SendSignal.CompactNr);
			
			XmlHelper.AddElement(root, "DeadTime", DeadTime);

			XmlHelper.AddElement(root, "NonPrintableReplaceChar", NonPrintableReplaceChar);
			XmlHelper.AddElement(root, "FilterNewLineCharacters", FilterNewLineCharacters);
            XmlHelper.AddElement(root, "UseSystemCodePage", UseSystemCodePage);

			XmlHelper.AddElement(root, "M1.IPAddress", M1Settings.IPaddress);
			XmlHelper.AddElement(root, "M1.ConnMode", M1Settings.ConnMode);
			XmlHelper.AddElement(root, "M1.Username", M1Settings.Username);
			XmlHelper.AddElement(root, "M1.Password", M1Settings.Password);
			XmlHelper.AddElement(root, "M1.TimeOut", M1Settings.TimeOut);
			XmlHelper.AddElement(root, "M1.Symbol", M1Settings.Symbol);
			XmlHelper.AddElement(root, "M1.RefreshTime", M1Settings.RefreshTime);

            CustomSettings.SaveToXml(root);

		    if (ExtraSettings != null)
		        ExtraSettings.SaveToXml(root);

            if (ShiftRegisterSettings != null)
                ShiftRegisterSettings.SaveToXml(root);

			return root;
		}

		/// <summary>
		/// Expects node to have an InterfaceConfig child. Most loaders receive the current value as
		/// their fallback, so a missing element keeps the default from the constructor. The OPC
		/// strings and the two OPC flags fall back to "" and false instead of their current values.
		/// </summary>
		public void LoadFromXml(XmlNode node)
		{
			XmlElement root = node.SelectSingleNode("InterfaceConfig") as XmlElement;

			Terminator = XmlHelper.LoadElementInt(root, "Terminator", Terminator);
			CharacterSpacing = XmlHelper.LoadElementBool(root, "CharacterSpacing", CharacterSpacing);
			PortNr = XmlHelper.LoadElementInt(root, "PortNr", PortNr);
			Baudrate = XmlHelper.LoadElementInt(root, "Baudrate", Baudrate);
			DataBits = XmlHelper.LoadElementInt(root, "DataBits", DataBits);
			// The stored integers are cast straight back to the enums, the reverse of the int
			// casts in SaveToXml.
			StopBits = (StopBits)XmlHelper.LoadElementInt(root, "StopBits", (int)StopBits);
			Parity = (Parity)XmlHelper.LoadElementInt(root, "Parity", (int)Parity);
			FileName = XmlHelper.LoadElementString(root, "FileName", FileName);

			DataOffset = XmlHelper.LoadElementInt(root, "DataOffset", DataOffset);
			CounterOffset = XmlHelper.LoadElementInt(root, "CounterOffset", CounterOffset);

			OPCSettings.ComputerName = XmlHelper.LoadElementString(root, "OPC.ComputerName", "");
			OPCSettings.OPCServerId = XmlHelper.LoadElementString(root, "OPC.OPCServerId", "");
			OPCSettings.OPCItemTag = XmlHelper.LoadElementString(root, "OPC.OPCItemTag", "");
            OPCSettings.UserName = XmlHelper.LoadElementString(root, "OPC.UserName", "");
            OPCSettings.DomainName = XmlHelper.LoadElementString(root, "OPC.DomainName", "");
			OPCSettings.Password = Crypt.Decrypt( XmlHelper.LoadElementString(root, "OPC.Password", ""));
            OPCSettings.ForceDatatype = XmlHelper.LoadElementBool(root, "OPC.ForceDatatype", false );
            OPCSettings.DoInitialRead = XmlHelper.LoadElementBool(root, "OPC.DoInitialRead", false);
            OPCSettings.AddItemRetries = XmlHelper.LoadElementInt(root, "OPC.AddItemRetries", OPCSettings.AddItemRetries);

			DataLength = XmlHelper.LoadElementInt(root, "DataLength", DataLength);
			BoardIndex = XmlHelper.LoadElementInt(root, "BoardIndex", BoardIndex);
			SwapMode = XmlHelper.LoadElementInt(root, "SwapMode", SwapMode);
			
			Active = XmlHelper.LoadElementBool(root, "Active", Active);
			Address = XmlHelper.LoadElementString(root, "Address", Address);
			AlternativeAddress = XmlHelper.LoadElementString(root, "AlternativeAddress", AlternativeAddress);
			SendSignal.CompactNr = XmlHelper.LoadElementUInt64(root, "SendSignal", SendSignal.CompactNr);

			DeadTime = XmlHelper.LoadElementInt(root, "DeadTime", DeadTime);

            // The value is assigned through the property, so a stored value below 32 is raised to
            // 32.
            NonPrintableReplaceChar = XmlHelper.LoadElementInt(root, "NonPrintableReplaceChar", NonPrintableReplaceChar);
            FilterNewLineCharacters = XmlHelper.LoadElementBool(root, "FilterNewLineCharacters", FilterNewLineCharacters );
            
            M1Settings.IPaddress = XmlHelper.LoadElementString(root, "M1.IPAddress", M1Settings.IPaddress);
            M1Settings.ConnMode = XmlHelper.LoadElementInt(root, "M1.ConnMode", M1Settings.ConnMode);
            M1Settings.Username = XmlHelper.LoadElementString(root, "M1.Username", M1Settings.Username);
            M1Settings.Password = XmlHelper.LoadElementString(root, "M1.Password", M1Settings.Password);
            M1Settings.TimeOut = XmlHelper.LoadElementInt(root, "M1.TimeOut", M1Settings.TimeOut);
            M1Settings.Symbol = XmlHelper.LoadElementString(root, "M1.Symbol", M1Settings.Symbol);
            M1Settings.RefreshTime = XmlHelper.LoadElementInt(root, "M1.RefreshTime", M1Settings.RefreshTime);

            // When the element is missing, UseSystemCodePage defaults to true only for the
            // S7Analyzer, BachmannM1 and OPC types. A COM config loaded from XML without the
            // element therefore gets false, although the constructor set true.
            bool dflt = ItfType == TechnostringInterfaceType.S7Analyzer ||
                                        ItfType == TechnostringInterfaceType.BachmannM1 ||
                                        ItfType == TechnostringInterfaceType.OPC;
            UseSystemCodePage = XmlHelper.LoadElementBool(root, "UseSystemCodePage", dflt); 

            CustomSettings.LoadFromXml(root);

            // ExtraSettings is read only if it was assigned before this call. Otherwise its saved
            // elements are ignored.
            if (ExtraSettings != null)
                ExtraSettings.LoadFromXml(root);

            if (ShiftRegisterSettings != null)
                ShiftRegisterSettings.LoadFromXml(root);
        }
	}

	/// <summary>
	/// A named technostring with its interface config and sections. Instances sort by ModuleNr.
	/// </summary>
	[Serializable]
	public class CTechnostringConfig : ISerializable, IComparable, IComparable<CTechnostringConfig>
	{
        //version 1: changes to interface
        private static readonly int Version = 1;

		/// <summary>
		/// Builds a default interface config of the given type and passes it to the constructor
		/// below.
		/// </summary>
		public CTechnostringConfig(string name, TechnostringInterfaceType itfType)
			: this(name, new CTechnostringInterfaceConfig(itfType))
		{
		}
	
		/// <summary>
		/// Name goes through its setter, so it is trimmed and its dots are replaced. moduleNr
		/// starts at -1, and the sections list starts empty.
		/// </summary>
		public CTechnostringConfig(string name, CTechnostringInterfaceConfig itfConfig)
		{	
			id = 0;
			Name = name;
			this.itfConfig = itfConfig;
			sections = new ArrayList();
			moduleNr = -1;
		}

		protected bool bEnabled = false;

		#region ISerializable Members

		public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			SerializationHelper.Serialize(this, typeof(CTechnostringConfig), info, Version);
		}

		protected CTechnostringConfig(SerializationInfo info, StreamingContext context)
		{
			SerializationHelper.Deserialize(this, typeof(CTechnostringConfig), info);
		}

		#endregion

		/// <summary>
		/// A section is an inclusive byte range [StartIndex, StopIndex] within the technostring.
		/// </summary>
		[Serializable]
		public class CTechnostringSection
		{
			protected string name = String.Empty;
			public string Name
			{
				get { return name; }
				// Dots are replaced with underscores, because a dot separates the technostring
				// name from the section name in full names (see GetTechnostringName). For example,
				// " head.1 " becomes "head_1".
				set { name = value.Trim().Replace('.', '_'); }
			}

			protected int startIndex = -1;

			public int StartIndex	// [Byte]
			{
				get { return startIndex; }
				// Raises stopIndex when needed, so that stop is never below start. Setting start
				// 10 while stop is 5 makes stop 10.
				set
				{
					startIndex = value;
					if (startIndex >= stopIndex) stopIndex = startIndex;
				}
			}

			public int Length
			{
				// The range is inclusive: start 4 and stop 7 give a length of 4. A new section
				// with both indexes at -1 reports a length of 1.
				get { return stopIndex - startIndex + 1; }
			}

			protected int stopIndex = -1;
			public int StopIndex
			{ 
				get { return stopIndex; }
				// A value below startIndex is replaced by startIndex. StartIndex should be set
				// first, as LoadFromXml does, or a valid stop may be clamped against an old start.
				set
				{
					if (value >= startIndex)
						stopIndex = value;
					else
						stopIndex = startIndex;
				}
			}
			protected bool filter = false;
			public bool Filter
			{
				get { return filter; }
				set { filter = value; }
			}

			/// <summary>
			/// The substring is clipped to the end of techno. For a 6-character string, start 4 and
			/// stop 9, len is Math.Min(6, 2) = 2, so characters 4 and 5 are returned. A null
			/// string, or a start at or past the end, gives an empty string.
			/// </summary>
			public string GetString(string techno)
			{
				if (techno == null) return string.Empty;
				if(techno.Length <= startIndex) return string.Empty;
				int len = Math.Min(Length, techno.Length - startIndex);
				return techno.Substring(startIndex, len);
			}
		}

		public bool Enabled
		{
		    // Enabled is forwarded to the interface config, so both objects always agree on it.
		    get { return itfConfig.Enabled;  }
		    set { itfConfig.Enabled = value; }
		}

		protected int id = 0;
		public int Id
		{
			get { return id; }
			set { id = value; }
		}
	
		protected string name;
		public string Name
		{
			get { return name; }
			set { name = value.Trim().Replace('.', '_'); }
		}

		protected CTechnostringInterfaceConfig itfConfig;

		public CTechnostringInterfaceConfig ItfConfig
		{
			get { return itfConfig; }
			set { itfConfig = value; }
		}

		protected ArrayList sections;
		public ArrayList Sections
		{
			get { return sections; }
			set { sections = value; }
		}

		/// <summary>
		/// The Naming Id for the module where this techno is linked to
		/// </summary>
		protected int moduleNr;
		public int ModuleNr
		{
			get { return moduleNr; }
			set { moduleNr = value; }
		}

		/// <summary>
		/// Name and the integer value of the type go into attributes, followed by Enabled,
		/// ModuleNr, the InterfaceConfig child and one Section element for each section.
		/// LoadFromXml below does not read back the two attributes, so the object it loads into
		/// must already carry the matching name and type.
		/// </summary>
		public XmlElement SaveToXml(XmlDocument doc)
		{
			XmlElement root = doc.CreateElement("Technostring");
			root.SetAttribute("Name", name);
			root.SetAttribute("Type", ((int)itfConfig.ItfType).ToString());
			
			XmlHelper.AddElement(root, "Enabled", Enabled);
			XmlHelper.AddElement(root, "ModuleNr", moduleNr);
			
			root.AppendChild(itfConfig.SaveToXml(doc));

			XmlElement sectionRoot = doc.CreateElement("Sections");
			root.AppendChild(sectionRoot);
			foreach (CTechnostringSection section in sections)
			{
				XmlElement el = doc.CreateElement("Section");
				sectionRoot.AppendChild(el);
				XmlHelper.AddElement(el, "Name", section.Name);
				XmlHelper.AddElement(el, "StartIndex", section.StartIndex);
				XmlHelper.AddElement(el, "StopIndex", section.StopIndex);
				XmlHelper.AddElement(el, "Filter", section.Filter);
			}

			return root;
		}

		/// <summary>
		/// node is the Technostring element. It needs a Sections child, because that child is
		/// dereferenced without a check. Loaded sections are appended to the current list, so on a
		/// newly constructed object the list ends up matching the saved one.
		/// </summary>
		public void LoadFromXml(XmlNode node)
		{
			Enabled = XmlHelper.LoadElementBool(node, "Enabled", Enabled);
			moduleNr = XmlHelper.LoadElementInt(node, "ModuleNr", moduleNr);
			itfConfig.LoadFromXml(node);

			XmlElement sectionRoot = node.SelectSingleNode("Sections") as XmlElement;
			XmlNodeList nodes = sectionRoot.GetElementsByTagName("Section");
			foreach (XmlNode childNode in nodes)
			{
				CTechnostringSection section = new CTechnostringSection();
				section.Name = XmlHelper.LoadElementString(childNode, "Name");
				// StartIndex is assigned before StopIndex, so the clamp in the StopIndex setter
				// compares against the loaded start and not the -1 of a new section.
				section.StartIndex = XmlHelper.LoadElementInt(childNode, "StartIndex", -1);
				section.StopIndex = XmlHelper.LoadElementInt(childNode, "StopIndex", -1);
				section.Filter = XmlHelper.LoadElementBool(childNode, "Filter", false);
				sections.Add(section);
			}
		}

		#region Get some (sub)string properties
		/// <summary>
		/// Names are matched exactly, with case. Section names are stored with dots replaced, so a
		/// name that contains a dot never matches.
		/// </summary>
		public bool ContainsSection(string sectionName)
		{
			foreach (CTechnostringSection section in Sections)
				if (section.Name == sectionName)
					return true;
			return false;
		}

		/// <summary>
		/// Returns the part before the first dot: "line1.head" gives "line1". A string without a
		/// dot is returned whole.
		/// </summary>
		public static string GetTechnostringName(string s)
		{
			string[] strings = s.Split('.');
			return strings[0];
		}

		/// <summary>
		/// Returns only the second part: "a.b.c" gives "b", and a string without a dot gives an
		/// empty string.
		/// </summary>
		public static string GetTechnostringSectionName(string s)
		{
			string[] strings = s.Split('.');
			if (strings.Length > 1)
				return strings[1];
			return string.Empty;
		}

		public static void SplitSectionName(string fullName, out string technostring, out string section)
		{
			string[] strings = fullName.Split('.');
			technostring = strings[0];
			if (strings.Length > 1)
				section = strings[1];
			else
				section = string.Empty;
		}
		#endregion

		#region IComparer Members

		/// <summary>
		/// An argument that is not a CTechnostringConfig becomes null through the as cast and is
		/// handled by the null rule below.
		/// </summary>
		public int CompareTo(object obj)
		{
			return CompareTo(obj as CTechnostringConfig);
		}

		/// <summary>
		/// Orders by ModuleNr through subtraction: module 3 compared with module 5 gives -2. A null
		/// argument gives -1, so this instance sorts before null.
		/// </summary>
		public int CompareTo(CTechnostringConfig other)
		{
            if (other == null) return -1;
			return ModuleNr - other.ModuleNr;
        }

		#endregion

        /// <summary>
        /// Rebuilds the sections of a ShiftRegister technostring as Depth copies of every section
        /// of the source. Each copy is shifted by one record length, which is the highest source
        /// StopIndex plus 1. For source sections A 0..3 and B 4..9 with a depth of 2, the length is
        /// 10, and the sections are A[1] 0..3, A[2] 10..13, B[1] 4..9 and B[2] 14..19, grouped by
        /// section.
        /// </summary>
        public void UpdateShiftRegisterSections(CTechnostringConfig sourceTechno)
        {
            if (ItfConfig.ItfType != TechnostringInterfaceType.ShiftRegister)
                return;


            // The list is cleared before the null check, so a null source leaves this technostring
            // with no sections.
            sections.Clear();

            if (sourceTechno == null)
                return;

            int length = 0;
            foreach (CTechnostringSection section in sourceTechno.Sections)
            {
                // A source without sections leaves length at 0, and the loops below add nothing.
                if (section.StopIndex >= length)
                    length = section.StopIndex + 1;
            }

            int depth = ItfConfig.ShiftRegisterSettings.Depth;
            foreach (CTechnostringSection section in sourceTechno.Sections)
            {
                for (int i = 0; i < depth; i++)
                {
                    int offset = i * length;
                    var cfg = new CTechnostringSection();
                    // Copies are numbered from 1 in brackets. The Name setter replaces only dots,
                    // so the brackets are kept.
                    cfg.Name = section.Name + "[" + (i + 1).ToString() + "]";
                    // The start is set before the stop so that the StopIndex setter clamps against
                    // the shifted start.
                    cfg.StartIndex = offset + section.StartIndex;
                    cfg.StopIndex = offset + section.StopIndex;
                    sections.Add(cfg);
                }
            }
        }
	}
}
