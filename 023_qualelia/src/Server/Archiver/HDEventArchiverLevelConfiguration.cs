/*
 * Archiver level configuration of store type HdEvent that adds an event configuration to the
 * inherited level settings. Saving and loading call the base class first and then handle the
 * EventConfig child of the same level element.
 */
using System;
using System.Xml;
using qualelia.Utility;

namespace qualelia.Server.Archiver
{
    [Serializable]
    public class HDEventArchiverLevelConfiguration : HDArchiverLevelConfiguration
    {
        public HdEventConfig EventConfig;

        public HDEventArchiverLevelConfiguration() : base()
        {
            EventConfig = new HdEventConfig();
        }
        public override DataStoreType StoreType
        {
            get
            {
                return DataStoreType.HdEvent;
            }
        }
        public override void SaveToXml(XmlWriter xmlOut, bool bFull)
        {
            base.SaveToXml(xmlOut, bFull);
            EventConfig.SaveToXml(xmlOut, true);
        }
        public override void LoadFromXml(ArchiverConfiguration archConfig, XmlNode levelNode, int version)
        {
            base.LoadFromXml(archConfig, levelNode, version);
            // A level element without an EventConfig child loads as an empty event configuration.
            EventConfig = HdEventConfig.LoadFromXml(levelNode, true);
        }

        public override bool IsSame(HDArchiverLevelConfiguration level)
        {
            if (!base.IsSame(level))
                return false;
            // Base settings are checked first; a level of any other type then compares unequal.
            HDEventArchiverLevelConfiguration lvl = level as HDEventArchiverLevelConfiguration;
            if (null == lvl)
                return false;
            if (!EventConfig.IsSame(lvl.EventConfig))
                return false;
            return true;
        }

    }
}
