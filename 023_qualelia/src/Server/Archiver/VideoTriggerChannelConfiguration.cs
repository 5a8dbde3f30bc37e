/*
 * Describes one video trigger channel: signal id, name, active flag, maximum video length, pre-
 * and post-trigger times, and separate start and stop trigger conditions. The tens of the id's
 * signal number also hold a camera index, which CameraIndex reads and writes. A channel can be
 * cloned under a new index, written to and read from a VideoTriggerChannel XML element, and
 * compared field by field with IsSame. Channels are ordered by id alone.
 */
namespace qualelia.Server.Archiver
{
    using System;
    using qualelia.Utility;

    [Serializable]
    public class VideoTriggerChannelConfiguration : IComparable<VideoTriggerChannelConfiguration>
    {
        /// <summary>
        /// A new channel is active, named "Video trigger", uses id (0,0,true), and records at most
        /// 30 seconds with no pre- or post-trigger time.
        /// </summary>
        protected bool active = true;
        protected string name = "Video trigger";
        protected SignalId id = new SignalId(0, 0, true);
        protected TimeSpan maxVideoTime = TimeSpan.FromSeconds(30);
        protected TimeSpan preTriggerTime = TimeSpan.FromSeconds(0);
        protected TimeSpan postTriggerTime = TimeSpan.FromSeconds(0);

        protected bool unconditionalStop = true;
        protected VideoTriggerConfiguration startTrigger;
        protected VideoTriggerConfiguration stopTrigger;

        /// <summary>
        /// Runtime flag only: it is neither saved to XML nor compared in IsSame.
        /// </summary>
        protected bool tempDisabled = false;

        public VideoTriggerChannelConfiguration()
        {
            startTrigger = new VideoTriggerConfiguration();
            stopTrigger = new VideoTriggerConfiguration();
            // The stop trigger defaults to a falling edge, while the start trigger keeps the
            // rising-edge default of VideoTriggerConfiguration.
            stopTrigger.Type = TriggerType.FallingEdge;
        }

        /// <summary>
        /// Clone constructor that keeps the source's module number but uses index as the signal
        /// number. New trigger objects are built, so later edits to one channel's triggers leave
        /// the other's alone. tempDisabled stays false.
        /// </summary>
        public VideoTriggerChannelConfiguration(VideoTriggerChannelConfiguration src, int index)
        {
            active = src.Active;
            name = src.Name;
            // Because CameraIndex reads the tens of the signal number, index 23 gives camera index
            // 2.
            id = new SignalId((int)src.Id.ModuleNr, index, true);
            maxVideoTime = src.MaxVideoTime;
            preTriggerTime = src.PreTriggerTime;
            postTriggerTime = src.PostTriggerTime;
            unconditionalStop = src.UnconditionalStop;
            startTrigger = new VideoTriggerConfiguration(src.StartTrigger);
            stopTrigger = new VideoTriggerConfiguration(src.StopTrigger);
        }

        public SignalId Id
        {
            get
            {
                return id;
            }
            set
            {
                id = value;
            }
        }

        /// <summary>
        /// The camera index is the signal number divided by ten. Integer division drops the units
        /// digit, so signal number 37 gives camera 3.
        /// </summary>
        public int CameraIndex
        {
            get
            {
                return (int)id.SignalNr / 10;
            }
            set
            {
                // Clamped to 0 through 15: setting 20 stores 15, and setting -2 stores 0.
                int val = Math.Max(0, Math.Min(15, value));
                // The units digit is kept and the tens are replaced: signal number 37 with camera
                // 15 becomes 7 + 150 = 157.
                id.SignalNr = (uint)(((int)id.SignalNr % 10) +
                                (val * 10));
            }
        }

        public bool Active
        {
            get
            {
                return active;
            }
            set
            {
                active = value;
            }
        }

        public bool TempDisabled
        {
            get
            {
                return tempDisabled;
            }
            set
            {
                tempDisabled = value;
            }
        }

        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                // Null or empty names are silently ignored, so an empty Name element in XML keeps
                // the previous name.
                if (string.IsNullOrEmpty(value))
                    return;
                name = value;
            }
        }

        public TimeSpan MaxVideoTime
        {
            get
            {
                return maxVideoTime;
            }
            set
            {
                maxVideoTime = value;
            }
        }

        public TimeSpan PreTriggerTime
        {
            get
            {
                return preTriggerTime;
            }
            set
            {
                preTriggerTime = value;
            }
        }

        public TimeSpan PostTriggerTime
        {
            get
            {
                return postTriggerTime;
            }
            set
            {
                postTriggerTime = value;
            }
        }

        public bool UnconditionalStop
        {
            get
            {
                return unconditionalStop;
            }
            set
            {
                unconditionalStop = value;
            }
        }

        public VideoTriggerConfiguration StartTrigger
        {
            get
            {
                return startTrigger;
            }
            set
            {
                startTrigger = value;
            }
        }

        public VideoTriggerConfiguration StopTrigger
        {
            get
            {
                return stopTrigger;
            }
            set
            {
                stopTrigger = value;
            }
        }

        #region XML import / export

        /// <summary>
        /// Writes the pre-trigger time under StartTrigger, and the unconditional flag and
        /// post-trigger time under StopTrigger. LoadFromXml reads them from the same places, so
        /// both methods must change together.
        /// </summary>
        public virtual void SaveToXml(System.Xml.XmlWriter xmlOut)
        {
            xmlOut.WriteStartElement("VideoTriggerChannel");

            XmlHelper.AddElement(xmlOut, "Id", Id.ToString());
            XmlHelper.AddElement(xmlOut, "Name", Name);
            XmlHelper.AddElement(xmlOut, "Active", Active);
            XmlHelper.AddElement(xmlOut, "MaxVideoTime", MaxVideoTime);

            // Start triggers
            xmlOut.WriteStartElement("StartTrigger");
            XmlHelper.AddElement(xmlOut, "PreTriggerTime", PreTriggerTime);
            XmlHelper.AddElement(xmlOut, "TriggerSignal", startTrigger.TriggerSignal.ToString());
            // The trigger type is stored as its integer value and cast back on load.
            XmlHelper.AddElement(xmlOut, "TriggerType", (int)startTrigger.Type);
            XmlHelper.AddElement(xmlOut, "TriggerLevel", startTrigger.Level);
            xmlOut.WriteEndElement();

            // Stop triggers
            xmlOut.WriteStartElement("StopTrigger");
            XmlHelper.AddElement(xmlOut, "Unconditional", UnconditionalStop);
            XmlHelper.AddElement(xmlOut, "PostTriggerTime", PostTriggerTime);
            XmlHelper.AddElement(xmlOut, "TriggerSignal", stopTrigger.TriggerSignal.ToString());
            XmlHelper.AddElement(xmlOut, "TriggerType", (int)stopTrigger.Type);
            XmlHelper.AddElement(xmlOut, "TriggerLevel", stopTrigger.Level);
            xmlOut.WriteEndElement();

            xmlOut.WriteEndElement();
        }

        /// <summary>
        /// A node with another name is ignored without any change. Each value is read with the
        /// current value as default, so missing elements keep what the object already holds.
        /// </summary>
        public virtual void LoadFromXml(System.Xml.XmlNode videoNode, int version)
        {
            if (videoNode.Name != "VideoTriggerChannel")
                return;
            // The id is stored in its ToString form, so SignalId.Parse must accept exactly what
            // ToString writes.
            Id = SignalId.Parse(XmlHelper.LoadElementString(videoNode, "Id", Id.ToString()));
            Name = XmlHelper.LoadElementString(videoNode, "Name", Name);
            Active = XmlHelper.LoadElementBool(videoNode, "Active", Active);
            MaxVideoTime = XmlHelper.LoadElementTimeSpan(videoNode, "MaxVideoTime", MaxVideoTime);

            // When the StartTrigger element is absent, the pre-trigger time and the whole start
            // trigger keep their current values; the same holds for StopTrigger below.
            System.Xml.XmlNode subNode = videoNode["StartTrigger"];
            if (subNode != null)
            {
                PreTriggerTime = XmlHelper.LoadElementTimeSpan(subNode, "PreTriggerTime", PreTriggerTime);
                startTrigger.TriggerSignal = SignalId.Parse(XmlHelper.LoadElementString(subNode, "TriggerSignal",
                                                                                        startTrigger.TriggerSignal.ToString()));
                startTrigger.Type = (TriggerType)XmlHelper.LoadElementInt(subNode, "TriggerType", (int)startTrigger.Type);
                startTrigger.Level = XmlHelper.LoadElementDouble(subNode, "TriggerLevel", startTrigger.Level);
            }
            subNode = videoNode["StopTrigger"];
            if (subNode != null)
            {
                UnconditionalStop = XmlHelper.LoadElementBool(subNode, "Unconditional", UnconditionalStop);
                PostTriggerTime = XmlHelper.LoadElementTimeSpan(subNode, "PostTriggerTime", PostTriggerTime);
                stopTrigger.TriggerSignal = SignalId.Parse(XmlHelper.LoadElementString(subNode, "TriggerSignal",
                                                                                       stopTrigger.TriggerSignal.ToString()));
                stopTrigger.Type = (TriggerType)XmlHelper.LoadElementInt(subNode, "TriggerType", (int)stopTrigger.Type);
                stopTrigger.Level = XmlHelper.LoadElementDouble(subNode, "TriggerLevel", stopTrigger.Level);
            }
        }

        /// <summary>
        /// Returns false at the first differing field, and false for a null channel. TempDisabled
        /// is not compared.
        /// </summary>
        public virtual bool IsSame(VideoTriggerChannelConfiguration channel)
        {
            if (channel == null)
                return false;
            if (Id != channel.Id)
                return false;
            if (Name != channel.Name)
                return false;
            if (Active != channel.Active)
                return false;
            if (MaxVideoTime != channel.MaxVideoTime)
                return false;
            if (PreTriggerTime != channel.PreTriggerTime)
                return false;
            // Calls IsSame on this channel's trigger with the other channel's trigger as argument,
            // so the other channel's trigger must not be null.
            if (!StartTrigger.IsSame(channel.StartTrigger))
                return false;
            if (UnconditionalStop != channel.UnconditionalStop)
                return false;
            if (PostTriggerTime != channel.PostTriggerTime)
                return false;
            if (!StopTrigger.IsSame(channel.StopTrigger))
                return false;

            return true;
        }
        #endregion

		/// <summary>
		/// Orders by id only, so two channels with equal ids compare as equal even when their other
		/// fields differ.
		/// </summary>
		public int CompareTo(VideoTriggerChannelConfiguration other) {
			return id.CompareTo(other.id);
		}
    }
}
