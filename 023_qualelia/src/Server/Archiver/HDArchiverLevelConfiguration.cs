/*
 * Holds the settings shared by every kind of HD archiver level and reads and writes them as XML
 * elements. Subclasses supply StoreType and can extend SaveToXml, LoadFromXml and IsSame. The
 * shown subclass calls the base versions first, so the common fields are handled before its own.
 * The constructor's defaults survive loading for any element absent from the XML. Two static
 * helpers write and read a list of archiver signals, resolving each signal's profile by name
 * through the ArchiverConfiguration.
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
    public abstract class HDArchiverLevelConfiguration
    {
        /// <summary>
        /// Each new instance draws a fresh OriginId. Loading replaces it only when the XML holds an
        /// OriginId that parses as a Guid.
        /// </summary>
        public HDArchiverLevelConfiguration()
        {
            Active = true;
            TempDisabled = false;
            Locked = false;
            Name = "HD";
            this.defaultSolution = 0;
            DefaultTimeout = 180;
            this.originId = Guid.NewGuid();

            HDStoreServerAddress = "";
            HDStoreServerPort = 9180;
            HDStoreName = "";
        }

        public abstract DataStoreType StoreType
        {
            get ;
        }

        public bool Active; // this is not in GUI, but there is a public UI to activating/deactivating
        public bool TempDisabled; // this is not in UI. It is set by the server. Needed to tell the server whether the level is disabled temporarily, temporarily disabled levels still save and support HDProgressInfos

        public bool Locked;

        public string Name;


        int defaultSolution; // only signals which are not configured otherwise (see Profile.HDConfiguration)
        /// <summary>
        /// Values outside 0 to 2 collapse to 0 instead of being rejected: setting 3 or -1 stores 0,
        /// while setting 2 stores 2. LoadFromXml assigns through this setter, so loaded values are
        /// clamped the same way.
        /// </summary>
        public int DefaultSolution
        {
            get
            {
                return defaultSolution;
            }
            set
            {
                defaultSolution = (value < 0 || value > 2 ? 0 : value);
            }
        }

        public int DefaultTimeout;

        private Guid originId;

        /// <summary>
        /// Gets the origin id of this level. This value is generated when the level
        /// is created new and loaded on import.
        /// </summary>
        public Guid OriginId { get { return originId; } }

        public string HDStoreServerAddress;
        public int HDStoreServerPort;
        public string HDStoreName;

        /// <summary>
        /// Writes the common elements into whatever element the caller has opened; the caller owns
        /// the surrounding start and end tags. The shown override appends its own elements after
        /// these.
        /// </summary>
        public virtual void SaveToXml(XmlWriter xmlOut, bool bFull)
        {
            XmlHelper.AddElement(xmlOut, "Name", this.Name);
            XmlHelper.AddElement(xmlOut, "Active", this.Active);
            XmlHelper.AddElement(xmlOut, "TempDisabled", this.TempDisabled);
            XmlHelper.AddElement(xmlOut, "Locked", this.Locked);
            // The Guid is written in its default string form, which the Guid constructor in
            // LoadFromXml parses back.
            XmlHelper.AddElement(xmlOut, "OriginId", originId.ToString());
            XmlHelper.AddElement(xmlOut, "DefaultTimeout", DefaultTimeout);
            XmlHelper.AddElement(xmlOut, "DefaultSolution", DefaultSolution);

            XmlHelper.AddElement(xmlOut, "HDStoreServerAddress", HDStoreServerAddress);
            XmlHelper.AddElement(xmlOut, "HDStoreServerPort", HDStoreServerPort);
            XmlHelper.AddElement(xmlOut, "HDStoreName", HDStoreName);
        }

        /// <summary>
        /// Every element is read with the current value as fallback, so an absent element keeps the
        /// constructor default or an earlier loaded value.
        /// </summary>
        public virtual void LoadFromXml(ArchiverConfiguration archConfig, XmlNode levelNode, int version)
        {
            this.Name = XmlHelper.LoadElementString(levelNode, "Name", this.Name);
            this.Active = XmlHelper.LoadElementBool(levelNode, "Active", this.Active);
            this.TempDisabled = XmlHelper.LoadElementBool(levelNode, "TempDisabled", this.TempDisabled);
            this.Locked = XmlHelper.LoadElementBool(levelNode, "Locked", this.Locked);
            this.DefaultTimeout = XmlHelper.LoadElementInt(levelNode, "DefaultTimeout", this.DefaultTimeout);
            this.DefaultSolution = XmlHelper.LoadElementInt(levelNode, "DefaultSolution", this.DefaultSolution);
            try
            {
                // An OriginId that is not a valid Guid makes the Guid constructor throw. The
                // exception is caught, and the id generated at construction stays.
                this.originId = new Guid(XmlHelper.LoadElementString(levelNode, "OriginId", originId.ToString()));
            }
            catch (Exception) { }

            this.HDStoreServerAddress = XmlHelper.LoadElementString(levelNode, "HDStoreServerAddress", this.HDStoreServerAddress);
            this.HDStoreServerPort = XmlHelper.LoadElementInt(levelNode, "HDStoreServerPort", this.HDStoreServerPort);
            this.HDStoreName = XmlHelper.LoadElementString(levelNode, "HDStoreName", this.HDStoreName);
        }

        /// <summary>
        /// Determines whether the two instances have the same data.
        /// This method is to be used instead of Object.Equals for equality
        /// checks since this class is often extended.
        /// </summary>
        /// <param name="level">The level.</param>
        public virtual bool IsSame(HDArchiverLevelConfiguration level)
        {
            // TempDisabled and OriginId are not compared, so two levels that differ only in those
            // count as the same.
            if (level == null)
                return false;

            // StoreType is compared first, so levels of different store types are never the same,
            // even when all the shared fields match.
            if (this.StoreType != level.StoreType)
                return false;

            if (this.Name != level.Name)
                return false;

            if (this.Active != level.Active)
                return false;

            if (this.Locked != level.Locked)
                return false;

            if (this.DefaultTimeout != level.DefaultTimeout)
                return false;

            if (this.DefaultSolution != level.DefaultSolution)
                return false;

            if (this.HDStoreServerAddress != level.HDStoreServerAddress)
                return false;

            if (this.HDStoreServerPort != level.HDStoreServerPort)
                return false;

            if (this.HDStoreName != level.HDStoreName)
                return false;

            return true;
        }

        internal static void SaveSignalsToXml(XmlWriter xmlOut, List<ArchiverSignal> signals)
        {
            // LoadSignalsFromXml does not read this Count attribute; it walks the child nodes
            // instead.
            xmlOut.WriteStartElement("Signals");
            xmlOut.WriteAttributeString("Count", signals.Count.ToString());
            foreach (ArchiverSignal s in signals)
            {
                xmlOut.WriteStartElement("Signal");
                xmlOut.WriteElementString("Id", s.SignalId.ToString());
                // Only the profile's name is stored, and on load it is resolved back to a Profile.
                // A profile renamed or removed between save and load therefore drops the signal.
                xmlOut.WriteElementString("Profile", s.Profile.Name);
                xmlOut.WriteEndElement();
            }
            xmlOut.WriteEndElement();
        }

        internal static void LoadSignalsFromXml(XmlNode parentNode, List<ArchiverSignal> signals,
            ArchiverConfiguration archConfig)
        {
            // A missing Signals element returns with the list untouched. Signals that are found
            // are appended to whatever the list already holds.
            XmlNode signalsNode = parentNode["Signals"];
            if (signalsNode == null)
                return;
            foreach (XmlNode node in signalsNode.ChildNodes)
            {
                SignalId id = SignalId.Parse(XmlHelper.LoadElementString(node, "Id"));
                string profName = XmlHelper.LoadElementString(node, "Profile");
                Profile prof = archConfig.GetProfile(profName);
                // Signals whose profile name archConfig cannot resolve are skipped silently, so a
                // load can yield fewer signals than were saved.
                if (prof != null)
                {
                    ArchiverSignal s = new ArchiverSignal(id, prof);
                    signals.Add(s);
                }
            }
        }
    }
}
