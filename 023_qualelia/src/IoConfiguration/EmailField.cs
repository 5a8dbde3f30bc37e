/*
 * Describes one email field, a name bound to a channel with a float display format and an active
 * flag, and supports cloning, XML save and load, and value comparison. Its defaults use the
 * unassigned signal id as the channel, and the loader falls back to those defaults for any element
 * that is missing.
 */
using System;
using System.Xml;
using qualelia.Server.Archiver;
using qualelia.Utility;

namespace qualelia.IoConfiguration
{
	[Serializable]
	public class EmailField
	{
		String name;
		String channel;
		EventFloatFormat format;
		bool active;
		
		public static String InvalidChannelId = SignalId.Unassigned.ToString();
		
		/// <summary>
		/// The unassigned id is wrapped in the "{t:...}" text-channel form; nothing in this class
		/// reads it.
		/// </summary>
		public static String InvalidTextChannelId = "{t:" + SignalId.Unassigned.ToString() + "}";

		public EmailField()
		{
			name = "";
			channel = EmailField.InvalidChannelId;
			format = new EventFloatFormat();
			active = true;
		}
		
		public EmailField(String name, String channel, String format, bool active)
		{
			this.name = name != null ? name : "";
			// Null or empty input falls back to InvalidChannelId, so this constructor never leaves
			// an empty channel.
			this.channel = string.IsNullOrEmpty(channel) ? InvalidChannelId : channel;
			this.format = new EventFloatFormat(format);
			this.active = active;
		}
		public EmailField Clone()
		{
			EmailField result = new EmailField();
			result.name = name;
			result.channel = channel;
			// The format is copied into the clone's own EventFloatFormat instead of sharing the
			// reference, so editing the clone's format leaves this one unchanged.
			result.format.CopyFormat(format);
			result.active = active;
			return result;
		}
		
		public String Name { get { return name;} set { name = value; } }
		public String Channel { get { return channel;} set {channel = value;} }
		public EventFloatFormat Format { get { return format;} set {format = value;} }
		public bool Active { get { return active;} set {active = value;} }

		public bool IsEmty()
		{
			return string.IsNullOrEmpty(name);
		}
		
		public void SaveToXml(XmlElement node)
		{
			XmlDocument doc = node.OwnerDocument;
			XmlElement fieldNode = doc.CreateElement("Field");
			node.AppendChild(fieldNode);
			// Empty name or channel are not written; on load the missing element keeps the
			// default, so an empty channel comes back as InvalidChannelId.
			if (!String.IsNullOrEmpty(name))
				XmlHelper.AddElement(fieldNode, "Name", name);
			if (!String.IsNullOrEmpty(channel))
				XmlHelper.AddElement(fieldNode, "Channel", channel);
			XmlHelper.AddElement(fieldNode, "Format", format.ToString());
			XmlHelper.AddElement(fieldNode, "Active", active);
		}
		
		/// <summary>
		/// Each value starts from the parameterless constructor's default, which is used when its
		/// element is absent.
		/// </summary>
		public static EmailField LoadFromXml(XmlNode node)
		{
			EmailField field = new EmailField();
			field.Name = XmlHelper.LoadElementString(node, "Name", field.Name);
			field.Channel = XmlHelper.LoadElementString(node, "Channel", field.Channel);
			field.Format = new EventFloatFormat(XmlHelper.LoadElementString(node, "Format", field.Format.ToString()));
			field.Active = XmlHelper.LoadElementBool(node, "Active", field.Active);
			return field;
		
		}

		public bool IsSame(EmailField config)
		{
			if (config == null)
				return false;
			if (Name != config.Name)
				return false;
			if (Channel != config.Channel)
				return false;
			// Formats are compared by their string form, not by reference.
			if (Format.ToString() != config.Format.ToString())
				return false;
			if (Active != config.Active)
				return false;
			return true;
		}
	}
}
