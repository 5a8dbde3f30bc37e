/*
 * Adds a float offset, held at 1 or above, to the ML level settings, and wraps an
 * MLOffsetConfiguration element around the MLConfiguration element in XML. Disablement here
 * depends on the temporary flag alone.
 */
namespace qualelia.Server.Archiver
{
    using qualelia.Utility;
    using System;
    using System.Xml;

    [Serializable]
    public class MLOffsetConfiguration : MLConfiguration
    {
        protected float offset;

        public MLOffsetConfiguration(int index)
            : base(index)
        {
            offset = 1;
        }

        public float Offset
        {
            get { return offset; }
            // Values below 1 are raised to 1: 0.5 becomes 1.
            set { offset = Math.Max(1f, value); }
        }

        public override bool IsDisabled
        {
            // NeverEnable is ignored here, but the inherited TempDisabled still reads as false
            // while Enable is AlwaysEnable.
            get { return TempDisabled; }
        }

        #region IO

        public override void SaveToXml(XmlWriter xmlOut, bool bFull)
        {
            xmlOut.WriteStartElement("MLOffsetConfiguration");

            xmlOut.WriteElementString("Offset", offset.ToString(XmlHelper.numberFormat));

            base.SaveToXml(xmlOut, bFull);

            xmlOut.WriteEndElement();
        }

        public override void LoadFromXml(ArchiverConfiguration archConfig, XmlNode mlNode, int version)
        {
            // Loaded through the setter, so a stored value below 1 becomes 1; the base fields are
            // read from the nested MLConfiguration child.
            Offset = (float)XmlHelper.LoadElementDouble(mlNode, "Offset");

            base.LoadFromXml(archConfig, mlNode["MLConfiguration"], version);
        }

        public override bool IsSame(ArchiverLevelConfiguration level)
        {
            MLOffsetConfiguration mlOff = level as MLOffsetConfiguration;
            if (mlOff == null)
                return false;

            if (Offset != mlOff.Offset)
                return false;

            return base.IsSame(level);
        }

        #endregion
    }
}
