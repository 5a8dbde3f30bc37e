/*
 * Extends the archiver level with four signal ids and a non-negative elongation estimate, and
 * decides from the Enable signal whether the level is disabled. Enable may hold one of two
 * reserved ids. AlwaysEnable overrides the temporary disable flag; NeverEnable disables the level
 * outright. SaveToXml nests the base level element inside an MLConfiguration element. LoadFromXml
 * reads this class's fields first and then passes the nested child to the base.
 */
namespace qualelia.Server.Archiver
{
    using qualelia.Utility;
    using System;
    using System.Xml;

    [Serializable]
    public class MLConfiguration : ArchiverLevelConfiguration
    {
        /// <summary>
        /// These are reserved ids that IsDisabled and TempDisabled compare Enable against.
        /// </summary>
        public static readonly SignalId AlwaysEnable = new SignalId(0x000fffffffffffffUL);
        public static readonly SignalId NeverEnable = new SignalId(0x000ffffffffffffeUL);

        protected SignalId l_in;
        protected SignalId l_out;
        protected SignalId coilId;
        protected SignalId enable;
        protected int estimatedElongation;

        #region properties

        public SignalId L_In
        {
            get { return l_in; }
            set { l_in = value; }
        }

        public SignalId L_Out
        {
            get { return l_out; }
            set { l_out = value; }
        }

        public SignalId CoilId
        {
            get { return coilId; }
            set { coilId = value; }
        }

        public SignalId Enable
        {
            get { return enable; }
            set { enable = value; }
        }

        public int EstimatedElongation
        {
            get { return estimatedElongation; }
            // Negative values are stored as 0.
            set { estimatedElongation = Math.Max(0, value); }
        }

        public virtual bool IsDisabled
        {
            // AlwaysEnable wins: the level is then never disabled, even if it is temporarily
            // disabled. With any other Enable, the level is disabled when TempDisabled is true or
            // Enable equals NeverEnable.
            get { return Enable != AlwaysEnable && (TempDisabled || Enable == NeverEnable); }
        }

        public override bool TempDisabled
        {
            // The stored flag is kept but reads as false while Enable is AlwaysEnable. Changing
            // Enable to another id makes an earlier set flag visible again.
            get { return tempDisabled && enable != AlwaysEnable; }
            set { tempDisabled = value; }
        }
        #endregion

        public MLConfiguration(int index)
            : base(index)
        {
            // Replaces the base name and uses the zero-based index, so index 0 gives "ML0" where
            // the base would give " 1".
            name = "ML" + index;
            l_in = SignalId.Unassigned;
            l_out = SignalId.Unassigned;
            coilId = SignalId.Unassigned;
            enable = AlwaysEnable;
            estimatedElongation = 0;
        }

        #region I/O

        public override void SaveToXml(XmlWriter xmlOut, bool bFull)
        {
            xmlOut.WriteStartElement("MLConfiguration");

            xmlOut.WriteElementString("L_In", l_in.ToString());
            xmlOut.WriteElementString("L_Out", l_out.ToString());
            xmlOut.WriteElementString("CoilId", coilId.ToString());
            xmlOut.WriteElementString("Enable", enable.ToString());
            xmlOut.WriteElementString("EstimatedElongation", estimatedElongation.ToString());

            base.SaveToXml(xmlOut, bFull);

            xmlOut.WriteEndElement();
        }

        public override void LoadFromXml(ArchiverConfiguration archConfig, XmlNode mlNode, int version)
        {
            // Reads this class's fields from mlNode itself, while the base fields come from the
            // nested ArchiverLevelConfiguration child.
            L_In = SignalId.Parse(XmlHelper.LoadElementString(mlNode, "L_In"));
            L_Out = SignalId.Parse(XmlHelper.LoadElementString(mlNode, "L_Out"));
            CoilId = SignalId.Parse(XmlHelper.LoadElementString(mlNode, "CoilId"));
            Enable = SignalId.Parse(XmlHelper.LoadElementString(mlNode, "Enable"));
            EstimatedElongation = XmlHelper.LoadElementInt(mlNode, "EstimatedElongation", EstimatedElongation);

            base.LoadFromXml(archConfig, mlNode["ArchiverLevelConfiguration"], version);
        }

        public override bool IsSame(ArchiverLevelConfiguration level)
        {
            // Any level that is not an MLConfiguration compares as different, so a plain base
            // level never matches.
            MLConfiguration m = level as MLConfiguration;
            if (m == null)
                return false;

            if (L_In != m.L_In)
                return false;
            if (L_Out != m.L_Out)
                return false;
            if (CoilId != m.CoilId)
                return false;
            if (Enable != m.Enable)
                return false;
            if (EstimatedElongation != m.EstimatedElongation)
                return false;

            return base.IsSame(level);
        }

        #endregion
    }
}
