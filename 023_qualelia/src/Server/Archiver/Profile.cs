/*
 * Archiving profile: a named set of options for time-based, length-based, Qdr, Ne and Nc
 * recording, written to and read from one Profile XML element. SaveToXml writes the current
 * Version number with every option, while LoadFromXml also accepts older version numbers, reading
 * or deriving options that earlier files lacked. IsSame compares only the options that matter for
 * the profile's type.
 */
using System;
using System.Xml;
using qualelia.Utility;

namespace qualelia.Server.Archiver
{
    [Serializable]
    public class Profile
    {
        /// <summary>
        /// Written as the Version attribute; LoadFromXml branches on it, so a change to the stored
        /// layout needs a new number here and a matching branch there.
        /// </summary>
        private static int Version = 6;

        public string Name;
        public bool TimeBased;
        public bool AbsoluteTimebase;
        public int Timebase;
        public FilteringMode FilterMode;
        public bool LengthBased;
        public int Lengthbase;
        public FilteringMode LengthFilterMode;
        public bool Compression;
        public double Precision;

        public ProfileType ProfileType;
        /// <summary>
        /// The Ne-prefixed fields are compared in IsSame only for Ne profiles.
        /// </summary>
        public SignalId  NETriggerSignalId;
        public long NEDeadTime;
        public bool NEUseTriggerTimestamps;
        
        /// <summary>
        /// Fixed at construction; there is no setter.
        /// </summary>
        bool bReadOnly;
        public bool ReadOnly
        {
            get
            {
                return bReadOnly;
            }
        }

        public Profile(string name)
        : this(name, false)
        {
        }

        /// <summary>
        /// Defaults: a normal time-based profile with a relative timebase of 100000, no filtering
        /// or compression, precision 0.1 and a length base of 1000.
        /// </summary>
        public Profile(string name, bool bReadOnly)
        {
            this.bReadOnly = bReadOnly;
            this.ProfileType = qualelia.Server.Archiver.ProfileType.Normal;
            this.Name = name;
            this.AbsoluteTimebase = false;
            this.Timebase = 100000;
            this.FilterMode = qualelia.Server.Archiver.FilteringMode.None;
            this.Compression = false;
            this.Precision = 0.1;
            this.TimeBased = true;
            this.LengthBased = false;
            this.Lengthbase = 1000;
            this.LengthFilterMode = qualelia.Server.Archiver.FilteringMode.None;

            this.NETriggerSignalId = SignalId.Unassigned;
            this.NEDeadTime = 10000;
            this.NEUseTriggerTimestamps = false;
        }

        public override string ToString()
        {
            return Name;
        }

        public void SaveToXml(XmlWriter xmlOut)
        {
            xmlOut.WriteStartElement("Profile");
            xmlOut.WriteAttributeString("Name", Name);
            xmlOut.WriteAttributeString("ReadOnly", ReadOnly?"1":"0");
            xmlOut.WriteAttributeString("Version", Version.ToString());
            xmlOut.WriteElementString("AbsoluteTimebase", AbsoluteTimebase?"1":"0");
            xmlOut.WriteElementString("Timebase", Timebase.ToString());
            xmlOut.WriteElementString("FilteringMode", ((int)FilterMode).ToString());
            xmlOut.WriteElementString("Compression", Compression?"1":"0");
            // Precision is written with ArchiverConfiguration.NI, the same format provider that
            // LoadFromXml uses for version 3 and later.
            xmlOut.WriteElementString("Precision", Precision.ToString(ArchiverConfiguration.NI));
            xmlOut.WriteElementString("TimeBased", TimeBased?"1":"0");
            xmlOut.WriteElementString("LengthBased", LengthBased?"1":"0");
            xmlOut.WriteElementString("Lengthbase", Lengthbase.ToString());
            xmlOut.WriteElementString("LengthFilterMode", ((int)LengthFilterMode).ToString());
            XmlHelper.AddElement(xmlOut, "ProfileType", (int)ProfileType);
            XmlHelper.AddElement(xmlOut, "NETriggerSignal", NETriggerSignalId.ToString());
            XmlHelper.AddElement(xmlOut, "NEDeadTime", NEDeadTime);
            XmlHelper.AddElement(xmlOut, "NEUseTriggerTimestamps", NEUseTriggerTimestamps);
            xmlOut.WriteEndElement();
        }

        public static Profile LoadFromXml(XmlNode profileNode)
        {
            // The Name and ReadOnly attributes are required; if one is missing the indexer returns
            // null and reading .Value throws NullReferenceException.
            string name = profileNode.Attributes["Name"].Value;
            bool readonlyProfile = profileNode.Attributes["ReadOnly"].Value == "1";
            int version = ArchiverConfiguration.ReadIntAttribute(profileNode, "Version");
            
            // The constructor defaults serve as fallbacks for every element the file lacks.
            Profile prof = new Profile(name, readonlyProfile);
            prof.AbsoluteTimebase = XmlHelper.LoadElementBool(profileNode, "AbsoluteTimebase", prof.AbsoluteTimebase);
            prof.Timebase = XmlHelper.LoadElementInt(profileNode, "Timebase", prof.Timebase);
            // Before version 4 the filtering mode was stored as the enum name; from version 4 on
            // it is stored as the integer value.
            if (version < 4)
                prof.FilterMode = (FilteringMode)Enum.Parse(typeof(FilteringMode), XmlHelper.LoadElementString(profileNode, "FilteringMode", prof.FilterMode.ToString()));
            else
                prof.FilterMode = (FilteringMode) XmlHelper.LoadElementInt(profileNode, "FilteringMode", (int)prof.FilterMode);

            prof.Compression = XmlHelper.LoadElementBool(profileNode, "Compression", prof.Compression);
            string precision = XmlHelper.LoadElementString(profileNode, "Precision");
            // Versions up to 2 parse precision with the current culture, later ones with
            // ArchiverConfiguration.NI.
            if (version > 2)
                prof.Precision = double.Parse(precision, ArchiverConfiguration.NI);
            else
                prof.Precision = double.Parse(precision);
            //important: the time based vs length based are overvalued since version 2! (before every profile was time based)
            if (version > 1)
            {
                // Version 1 files skip this block, so TimeBased stays true and the length options
                // keep their defaults.
                prof.TimeBased = XmlHelper.LoadElementBool(profileNode, "TimeBased", prof.TimeBased);
                prof.Lengthbase = XmlHelper.LoadElementInt(profileNode, "Lengthbase", prof.Lengthbase);
                // Files without LengthFilterMode derive it from the boolean LengthAverageFilter
                // element: true gives Average, otherwise None.
                bool averageFilter = XmlHelper.LoadElementBool(profileNode, "LengthAverageFilter", false);
                prof.LengthFilterMode = (FilteringMode)XmlHelper.LoadElementInt(profileNode, "LengthFilterMode", averageFilter ? (int)FilteringMode.Average : (int)FilteringMode.None);
            }
            // Without a LengthBased element it is the opposite of TimeBased, so a version 1 file
            // ends up time based only.
            prof.LengthBased = XmlHelper.LoadElementBool(profileNode, "LengthBased", !prof.TimeBased);
            // Without a ProfileType element it follows LengthBased: a file whose LengthBased is
            // true loads as Length, otherwise as Normal.
            prof.ProfileType = (ProfileType)XmlHelper.LoadElementInt(profileNode, "ProfileType", prof.LengthBased ? (int)ProfileType.Length : (int)ProfileType.Normal);
            
            prof.NETriggerSignalId = SignalId.Parse(XmlHelper.LoadElementString(profileNode, "NETriggerSignal", prof.NETriggerSignalId.ToString()));
            prof.NEDeadTime = XmlHelper.LoadElementInt64(profileNode, "NEDeadTime", prof.NEDeadTime);
            prof.NEUseTriggerTimestamps = XmlHelper.LoadElementBool(profileNode, "NEUseTriggerTimestamps", prof.NEUseTriggerTimestamps);
            return prof;
        }

        /// <summary>
        /// ProfileType and Name must match; the remaining checks depend on the type: Normal and Qdr
        /// compare the time options, Qdr and Length compare the length options, Ne compares the
        /// trigger options, and Nc compares timebase and filter mode.
        /// </summary>
        public bool IsSame(Profile prof)
        {
            if (this.ProfileType != prof.ProfileType)
                return false;

            if (Name != prof.Name)
                return false;

            if (ProfileType == ProfileType.Normal || ProfileType == ProfileType.Qdr)
            {
                if (AbsoluteTimebase != prof.AbsoluteTimebase)
                    return false;

                if (Timebase != prof.Timebase)
                    return false;
                
                if (FilterMode != prof.FilterMode)
                    return false;
                
                if (Compression != prof.Compression)
                    return false;
                
                if (Precision != prof.Precision)
                    return false;
            

                if (TimeBased != prof.TimeBased)
                    return false;
            }

            if (ProfileType == ProfileType.Qdr || ProfileType == ProfileType.Length)
            {
                if (LengthBased != prof.LengthBased)
                    return false;
                if (Lengthbase != prof.Lengthbase)
                    return false;
                if (LengthFilterMode != prof.LengthFilterMode)
                    return false;
            }

            if (ProfileType == ProfileType.Ne)
            {
                if (NETriggerSignalId != prof.NETriggerSignalId)
                    return false;
                if (NEDeadTime != prof.NEDeadTime)
                    return false;
                if (NEUseTriggerTimestamps != prof.NEUseTriggerTimestamps)
                    return false;
            }

            if (ProfileType == ProfileType.Nc)
            {
                if (AbsoluteTimebase != prof.AbsoluteTimebase)
                    return false;

                if (Timebase != prof.Timebase)
                    return false;

                if (FilterMode != prof.FilterMode)
                    return false;
            }

            return true;
        }
    }
}
