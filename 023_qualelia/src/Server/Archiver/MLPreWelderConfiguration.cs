/*
 * Holds a configuration level with an offset and two signal assignments, and saves it to XML,
 * loads it back and compares it with another level. SaveToXml wraps its three values and then the
 * base class output inside one MLPreWelderConfiguration element. LoadFromXml reads the three
 * values and then hands the nested MLConfiguration node to the base.
 */
using System;
using System.Xml;
using qualelia.Utility;

namespace qualelia.Server.Archiver
{
	[System.Serializable]
	public class MLPreWelderConfiguration : MLConfiguration
	{
		protected float offset;
		protected SignalId ml_active;
		protected SignalId ml_speed;

		public MLPreWelderConfiguration(int index)
			: base(index)
		{
			offset = 1.0f;
			ml_active = SignalId.Unassigned;
			ml_speed = SignalId.Unassigned;
		}

		public float Offset
		{
			get { return offset; }
			// Clamps the value to a minimum of 1, e.g. 0.5 becomes 1.0 and 2.5 stays 2.5.
			set { offset = Math.Max(1.0f, value); }
		}
		
		public SignalId ML_Active
		{
			get { return ml_active; }
			set { ml_active = value; }
		}

		public SignalId ML_Speed
		{
			get { return ml_speed; }
			set { ml_speed = value; }
		}

		public override void SaveToXml(XmlWriter xmlOut, bool bFull)
		{
			xmlOut.WriteStartElement("MLPreWelderConfiguration");
			xmlOut.WriteElementString("Offset", offset.ToString(XmlHelper.numberFormat));
			xmlOut.WriteElementString("ML_Active", ML_Active.ToString());
			xmlOut.WriteElementString("ML_Speed", ML_Speed.ToString());
			base.SaveToXml(xmlOut, bFull);
			xmlOut.WriteEndElement();
		}

		public override void LoadFromXml(ArchiverConfiguration archConfig, XmlNode mlNode, int version)
		{
			// Goes through the property setter, so a stored value below 1 is raised to 1.
			Offset = (float)XmlHelper.LoadElementDouble(mlNode, "Offset");
			ML_Active = SignalId.Parse(XmlHelper.LoadElementString(mlNode, "ML_Active"));
			ML_Speed = SignalId.Parse(XmlHelper.LoadElementString(mlNode, "ML_Speed"));
			base.LoadFromXml(archConfig, mlNode["MLConfiguration"], version);
		}

		public override bool IsSame(ArchiverLevelConfiguration level)
		{
			MLPreWelderConfiguration other = level as MLPreWelderConfiguration;
			// A null level or a level of another type is never the same.
			if (other == null) return false;

			if (Offset != other.Offset) return false;
			if (ML_Active != other.ML_Active) return false;
			if (ML_Speed != other.ML_Speed) return false;

			return base.IsSame(level);
		}
	}
}
