/*
 * Identifies an external trigger source by slave name, module name and module number, stored as
 * attributes of one ExternalTrigger element. Equality and ordering use only the slave name and the
 * module number; ModuleName plays no part in either.
 */
using System;
using System.Xml;
using qualelia.Utility;


namespace qualelia.Server.Archiver
{
    [Serializable]
    public class ExternalTrigger : IComparable<ExternalTrigger>
    {
        public string SlaveName;
        public string ModuleName;
        public int ModuleNr;

        /// <summary>
        /// The parameterless constructor lets LoadFromXml fill the fields one at a time.
        /// </summary>
        public ExternalTrigger()
        {
        }
        public ExternalTrigger(string slave, string mod, int modNr)
        {
            SlaveName = slave;
            ModuleName = mod;
            ModuleNr = modNr;
        }

        public void SaveToXml(XmlWriter xmlOut)
        {
            xmlOut.WriteStartElement("ExternalTrigger");
            xmlOut.WriteAttributeString("Slave", SlaveName);
            xmlOut.WriteAttributeString("Module", ModuleName);
            xmlOut.WriteAttributeString("ModuleNr", ModuleNr.ToString());
            xmlOut.WriteEndElement();
        }
        /// <summary>
        /// Expects the ExternalTrigger element itself; missing attributes give empty names and
        /// module number 0.
        /// </summary>
        public static ExternalTrigger LoadFromXml(XmlNode parentNode)
        {
            ExternalTrigger ext = new ExternalTrigger();
            ext.SlaveName = XmlHelper.LoadAttributeString(parentNode, "Slave", "");
            ext.ModuleName = XmlHelper.LoadAttributeString(parentNode, "Module", "");
            ext.ModuleNr = XmlHelper.LoadAttributeInt(parentNode, "ModuleNr", 0);
            return ext;
        }

        public bool IsSame(ExternalTrigger trigger)
        {
            return SlaveName == trigger.SlaveName && ModuleNr == trigger.ModuleNr;
        }

        /// <summary>
        /// Sorts by slave name first, then by module number: ("A", 3) comes before ("A", 5), which
        /// comes before ("B", 1).
        /// </summary>
        public int CompareTo(ExternalTrigger other)
        {
            int ret = SlaveName.CompareTo(other.SlaveName);
            if (ret == 0)
                return ModuleNr - other.ModuleNr;
            return ret;
        }
    }
}
