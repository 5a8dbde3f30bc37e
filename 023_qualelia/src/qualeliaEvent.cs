/*
 * Describes one logged event with source, description, message type and timestamp. It can be built
 * from explicit values, stamped with the current time, taken from a Windows event log entry, or
 * copied from another event.
 */
using System;
using System.Diagnostics;

namespace qualelia
{
	[Serializable]
	public class qualeliaEvent
	{
		#region variables
		private qualeliaMessageType _type;
		private string _source;
		private string _description;
		private DateTime _datetime;
		#endregion

		public qualeliaEvent(string src, string description, qualeliaMessageType type)
		{
			_source = src;
			_description = description;
			_type = type;
			// DateTime.Now is local time.
			_datetime = DateTime.Now;
		}

		public qualeliaEvent(string src, string description, qualeliaMessageType type, DateTime datetime)
		{
			_source = src;
			_description = description;
			_type = type;
			_datetime = datetime;
		}

		public qualeliaEvent(string source, EventLogEntry entry)
		{
			_source = source;
			_description = entry.Message;
			_datetime = entry.TimeGenerated;
			// Only Error and Warning map to their own types; every other entry type, including the
			// audit types, becomes Info.
			switch (entry.EntryType)
			{
				case EventLogEntryType.Error:
					_type = qualeliaMessageType.Error;
					break;
				case EventLogEntryType.Warning:
					_type = qualeliaMessageType.Warning;
					break;
				case EventLogEntryType.Information:
				default:
					_type = qualeliaMessageType.Info;
					break;
			}
		}

		/// <summary>
		/// A null srcEvent throws NullReferenceException.
		/// </summary>
		public qualeliaEvent(qualeliaEvent srcEvent)
		{
			_source = srcEvent.Source;
			_description = srcEvent.Description;
			_type = srcEvent.Type;
			_datetime = srcEvent.Time;
		}

		#region properties
		/// <summary>
		/// Date drops the time of day, while Time keeps the full timestamp.
		/// </summary>
		public DateTime Date { get { return _datetime.Date; } }
		public DateTime Time { get { return _datetime; } }
		public qualeliaMessageType Type { get { return _type; } }
		public string Source { get { return _source; } }
		public string Description { get { return _description; } set { _description = value; } }
		#endregion
	}
}
