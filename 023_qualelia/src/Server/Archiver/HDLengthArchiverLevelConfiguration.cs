/*
 * Configures an HD archiver level of the HdLength store type, adding a maximum speed and a list of
 * measuring locations to the shared level settings. Each override runs the base version first and
 * then handles the extra fields. In the XML, the common elements therefore come before MaxSpeed
 * and the MLs block.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using qualelia.Utility;
using System.Security;
using System.Security.Permissions;

namespace qualelia.Server.Archiver
{
    [Serializable]
    public class HDLengthArchiverLevelConfiguration : HDArchiverLevelConfiguration
    {
        public HDLengthArchiverLevelConfiguration()
        {
            this.MaxSpeed = 100.0f;
            MLs = new List<HDMeasuringLocation>();
        }
        public override DataStoreType StoreType => DataStoreType.HdLength;
        protected float maxSpeed;
        public float MaxSpeed
        {
            get
            {
                return maxSpeed;
            }
            set
            {
                // Clamped to the range 1 to 1000: 0.5 becomes 1, 1500 becomes 1000, and 250 stays
                // as it is. LoadFromXml assigns through this setter too.
                maxSpeed = Math.Max(1.0f, Math.Min(1000.0f, value));
            }
        }

        public List<HDMeasuringLocation> MLs;

        public override void SaveToXml(XmlWriter xmlOut, bool bFull)
        {
            base.SaveToXml(xmlOut, bFull);
            // Widened to double for the XML helper and narrowed back to float on load.
            XmlHelper.AddElement(xmlOut, "MaxSpeed", (double)this.MaxSpeed);
            // Each location gets its own ML element, and the location's SaveToXml is called
            // between that element's start and end tags.
            xmlOut.WriteStartElement("MLs");
            xmlOut.WriteAttributeString("Count", MLs.Count.ToString());
            foreach (HDMeasuringLocation ml in MLs)
            {
                xmlOut.WriteStartElement("ML");
                ml.SaveToXml(xmlOut);
                xmlOut.WriteEndElement();
            }
            xmlOut.WriteEndElement();

        }

        public override void LoadFromXml(ArchiverConfiguration archConfig, XmlNode levelNode, int version)
        {
            base.LoadFromXml(archConfig, levelNode, version);
            this.MaxSpeed = (float)XmlHelper.LoadElementDouble(levelNode, "MaxSpeed", this.MaxSpeed);
            XmlNode mlsNode = levelNode["MLs"];
            if (mlsNode == null)
                return;
            // Every child of MLs becomes a new location appended to MLs, without clearing entries
            // already in the list. The Count attribute is not read.
            foreach (XmlNode node in mlsNode.ChildNodes)
            {
                HDMeasuringLocation ml = new HDMeasuringLocation();
                ml.LoadFromXml(archConfig, node);
                MLs.Add(ml);
            }
        }

        public override bool IsSame(HDArchiverLevelConfiguration level)
        {
            if (!base.IsSame(level))
                return false;

            // A level that is not an HDLengthArchiverLevelConfiguration gives null here, and the
            // method returns false.
            HDLengthArchiverLevelConfiguration lvl = level as HDLengthArchiverLevelConfiguration;
            if (lvl == null)
                return false;

            if (this.MaxSpeed != lvl.MaxSpeed)
                return false;

            if (MLs.Count != lvl.MLs.Count)
                return false;

            // Locations are compared pairwise by position, so the same locations in a different
            // order are not the same.
            for (int i = 0; i < MLs.Count; i++)
                if (!MLs[i].IsSame(lvl.MLs[i]))
                    return false;

            return true;
        }
    }
}
