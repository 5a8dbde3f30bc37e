using System;
using System.Xml;

using qualelia.Utility;


using System.Collections.Generic;

namespace qualelia.Server.Archiver
{
    /// <summary>An instance of this class represents a measurement location</summary>
    [Serializable]
    public class HDMeasuringLocation
    {
        /// <summary>Initializes a new instance of the <see cref="Archiver.HDMeasuringLocation" /> class.</summary>
        public HDMeasuringLocation()
        {
            this.Active = true;
            // -1 marks a location that has not been given an id yet; a stored "Id" element
            // replaces it on load.
            this.Id = -1;
            this.Name = "ML";
            this.CoilIdTechno = "";
            // Both signals start unassigned, so a location restored from XML without "Speed" or
            // "CoilPresent" keeps them unassigned.
            this.Speed = SignalId.Unassigned;
            this.CoilPresent = SignalId.Unassigned;
            this.Signals = new List<ArchiverSignal>();
        }

        /// <summary>Writes this object's settings to XML.</summary>
        public void SaveToXml(XmlWriter xmlOut)
        {
            XmlHelper.AddElement(xmlOut, "Active", this.Active);
            XmlHelper.AddElement(xmlOut, "Id", this.Id);
            XmlHelper.AddElement(xmlOut, "Name", this.Name);
            XmlHelper.AddElement(xmlOut, "CoilIdTechno", this.CoilIdTechno);
            XmlHelper.AddElement(xmlOut, "Speed", this.Speed.ToString());
            XmlHelper.AddElement(xmlOut, "CoilPresent", this.CoilPresent.ToString());

            // The signal list is written after the scalar elements, into the same parent element,
            // so LoadFromXml can read both from one node.
            HDArchiverLevelConfiguration.SaveSignalsToXml(xmlOut, Signals);

        }

        /// <summary>Restores serialized XML data </summary>
        public void LoadFromXml(ArchiverConfiguration archConfig, XmlNode levelNode)
        {
            // Each value passes its current value as the default, so an element missing from older
            // XML leaves that setting as it was.
            Active = XmlHelper.LoadElementBool(levelNode, "Active", Active);
            Id = XmlHelper.LoadElementInt(levelNode, "Id", Id);
            Name = XmlHelper.LoadElementString(levelNode, "Name", Name);
            CoilIdTechno = XmlHelper.LoadElementString(levelNode, "CoilIdTechno", CoilIdTechno);
            Speed = SignalId.Parse(XmlHelper.LoadElementString(levelNode, "Speed", Speed.ToString()));
            CoilPresent = SignalId.Parse(XmlHelper.LoadElementString(levelNode, "CoilPresent", CoilPresent.ToString()));
            
            // Signals are appended to the existing list, so loading into a location that already
            // holds signals keeps the old entries as well.
            HDArchiverLevelConfiguration.LoadSignalsFromXml(levelNode, Signals, archConfig);

        }

        /// <summary>Determines whether the given measuring location has the same settings as this one.</summary>
        public bool IsSame(HDMeasuringLocation ml)
        {
            if (Active != ml.Active) return false;
            if (Id != ml.Id) return false;
            if (Name != ml.Name) return false;
            if (CoilIdTechno != ml.CoilIdTechno) return false;
            if (Speed != ml.Speed) return false;
            if (CoilPresent != ml.CoilPresent) return false;
            
            if (Signals.Count != ml.Signals.Count) return false;
            for (int i = 0; i < Signals.Count; ++i)
            {
                ArchiverSignal thisSignal = Signals[i];
                ArchiverSignal mlSignal = ml.Signals[i];
                if (thisSignal.SignalId != mlSignal.SignalId) return false;
                // Profiles are compared by name, length base and filter mode only; other profile
                // settings are not checked.
                if (thisSignal.Profile.Name != mlSignal.Profile.Name) return false;
                if (thisSignal.Profile.Lengthbase != mlSignal.Profile.Lengthbase) return false;
                if (thisSignal.Profile.LengthFilterMode != mlSignal.Profile.LengthFilterMode)
                    return false;
            }
            return true;
        }

        /// <summary>Flag to indicate whether this object is activated</summary>
        public bool Active;

        /// <summary>The id of the object </summary>
        public int Id;

        /// <summary>The name of the object</summary>
        public string Name;

        /// <summary>CoilId from techno </summary>
        public string CoilIdTechno;

        /// <summary> speed signal </summary>
        public SignalId Speed;

        /// <summary>CoilPresent signal</summary>
        public SignalId CoilPresent;
        
        /// <summary>The signals contained in this measuring location</summary>
        public List<ArchiverSignal> Signals;


    }


}
