/*
 * One image-trigger channel: an active flag, a name, a signal id whose number encodes a camera
 * index, pre-trigger and dead times, a start trigger and a file configuration. Instances are built
 * with defaults or copied from a template under a new index, written to and read back from an
 * ImageTriggerChannel XML element, compared field by field, and sorted by signal id.
 */
using System;
using System.Xml;
using qualelia.Utility;

namespace qualelia.Server.Archiver
{
  [Serializable]
  public class ImageTriggerChannelConfiguration : IComparable<ImageTriggerChannelConfiguration>
  {
    protected bool active;

    public bool Active
    {
      get { return active; }
      set { active = value; }
    }

    protected string name;

    public string Name
    {
      get
      {
        return name;
      }
      // Null or empty values are ignored and the old name is kept; this also applies to names read
      // in LoadFromXml.
      set
      {
        if (string.IsNullOrEmpty(value))
          return;
        name = value;
      }
    }

    protected SignalId id;

    public SignalId Id
    {
      get { return id; }
      set { id = value; }
    }

    /// <summary>
    /// From signal number 400 upward, the tens hold the camera index: SignalNr 453 gives (453 -
    /// 400) / 10 = 5.
    /// </summary>
    public int CameraIndex
    {
      get
      {
        return (int)(id.SignalNr - 400) / 10;
      }
      // Clamps to 0..15 and keeps the units digit: starting from SignalNr 423, setting 20 clamps
      // to 15 and gives 3 + 150 + 400 = 553.
      set
      {
        int cam = Math.Max(0, Math.Min(15, value));
        id.SignalNr = (uint)((int)id.SignalNr % 10 + cam * 10 + 400);
      }
    }

    protected TimeSpan preTriggerTime;

    public TimeSpan PreTriggerTime
    {
      get { return preTriggerTime; }
      set { preTriggerTime = value; }
    }

    protected TimeSpan triggerDeadTime;
    public TimeSpan TriggerDeadTime
    {
      get { return triggerDeadTime; }
      set { triggerDeadTime = value; }
    }

    protected ImageTriggerConfiguration startTrigger;
    public ImageTriggerConfiguration StartTrigger
    {
      get { return startTrigger; }
      set { startTrigger = value; }
    }

    private ArchiverFileConfiguration fileConfig;
    public ArchiverFileConfiguration FileConfig
    {
      get { return fileConfig; }
      set { fileConfig = value; }
    }

    /// <summary>
    /// TempDisabled is neither saved to XML nor compared in IsSame, and the copy constructor resets
    /// it to false.
    /// </summary>
    protected bool tempDisabled;
    public bool TempDisabled
    {
      get { return tempDisabled; }
      set { tempDisabled = value; }
    }


    #region Serialization

    /// <summary>
    /// Signal number 400 makes CameraIndex 0; the dead time is one second, there is no pre-trigger
    /// time, and the trigger and file configurations are new.
    /// </summary>
    public ImageTriggerChannelConfiguration()
    {
      active = true;
      name = "Image trigger";
      id = new SignalId(0, 400, true);

      preTriggerTime = TimeSpan.FromSeconds(0.0);
      startTrigger = new ImageTriggerConfiguration();
      triggerDeadTime = TimeSpan.FromSeconds(1.0);
      tempDisabled = false;

      fileConfig = new ArchiverFileConfiguration(0);
    }

    /// <summary>
    /// Copies a template under a new index: the signal keeps the template's module but takes index
    /// as its number. A new file configuration for that index receives only the naming, index and
    /// trimming fields listed below, while its other settings stay as the new configuration made
    /// them.
    /// </summary>
    public ImageTriggerChannelConfiguration(ImageTriggerChannelConfiguration src, int index)
    {
      active = src.Active;
      name = src.Name;
      id = new SignalId((int)src.Id.ModuleNr, index, true);
      preTriggerTime = src.PreTriggerTime;
      triggerDeadTime = src.TriggerDeadTime;
      // The start trigger is a new object, so assigning its properties on the copy leaves the
      // template's trigger unchanged.
      startTrigger = new ImageTriggerConfiguration(src.StartTrigger);
      tempDisabled = false;

      fileConfig = new ArchiverFileConfiguration(index);
      fileConfig.BaseFileName = src.FileConfig.BaseFileName;
      fileConfig.MaxFileNumber = src.FileConfig.MaxFileNumber;
      fileConfig.CurrentFileIndex = src.FileConfig.CurrentFileIndex;
      fileConfig.resetFileIndex = src.FileConfig.resetFileIndex;
      fileConfig.FileNaming = src.FileConfig.FileNaming;
      fileConfig.ReuseTechnoFileName = src.FileConfig.ReuseTechnoFileName;
      fileConfig.TechnoFileName = src.FileConfig.TechnoFileName;
      fileConfig.TrimAtEnd = src.FileConfig.TrimAtEnd;
      fileConfig.TrimAll = src.FileConfig.TrimAll;
      fileConfig.FileExtension = src.FileConfig.FileExtension;
    }

    /// <summary>
    /// Writes one ImageTriggerChannel element. The pre-trigger and dead times go inside
    /// StartTrigger beside the trigger fields, with the trigger type as an integer, and LoadFromXml
    /// expects this same layout.
    /// </summary>
    public virtual void SaveToXml(System.Xml.XmlWriter xmlOut, bool bFull)
    {
      xmlOut.WriteStartElement("ImageTriggerChannel");
      XmlHelper.AddElement(xmlOut, "Id", Id.ToString());
      XmlHelper.AddElement(xmlOut, "Name", Name);
      XmlHelper.AddElement(xmlOut, "Active", Active);

      xmlOut.WriteStartElement("StartTrigger");
      XmlHelper.AddElement(xmlOut, "PreTriggerTime", preTriggerTime);
      XmlHelper.AddElement(xmlOut, "TriggerDeadTime", triggerDeadTime);
      XmlHelper.AddElement(xmlOut, "TriggerSignal", startTrigger.TriggerSignal.ToString());
      XmlHelper.AddElement(xmlOut, "TriggerType", (int)startTrigger.Type);
      XmlHelper.AddElement(xmlOut, "TriggerLevel", startTrigger.Level);
      xmlOut.WriteEndElement();

      fileConfig.SaveToXml(xmlOut, "FileConfiguration", bFull, FileConfigModeEnum.Trigger);

      xmlOut.WriteEndElement();
    }

    public virtual void LoadFromXml(System.Xml.XmlNode videoNode, int version)
    {
      // Any other element is ignored, and the object keeps all its current values.
      if (videoNode.Name != "ImageTriggerChannel")
        return;

      Id = SignalId.Parse(XmlHelper.LoadElementString(videoNode, "Id", Id.ToString()));
      Name = XmlHelper.LoadElementString(videoNode, "Name", Name);
      Active = XmlHelper.LoadElementBool(videoNode, "Active", Active);

      XmlNode triggerNode = videoNode["StartTrigger"];
      // Without a StartTrigger element, the times and trigger fields keep their current values.
      if (triggerNode != null)
      {
        preTriggerTime = XmlHelper.LoadElementTimeSpan(triggerNode, "PreTriggerTime", preTriggerTime);
        triggerDeadTime = XmlHelper.LoadElementTimeSpan(triggerNode, "TriggerDeadTime", triggerDeadTime);
        startTrigger.TriggerSignal = SignalId.Parse(XmlHelper.LoadElementString(triggerNode, "TriggerSignal", startTrigger.TriggerSignal.ToString()));
        startTrigger.Type = (TriggerType)XmlHelper.LoadElementInt(triggerNode, "TriggerType", (int)startTrigger.Type);
        startTrigger.Level = XmlHelper.LoadElementDouble(triggerNode, "TriggerLevel", startTrigger.Level);
      }

      fileConfig.LoadFromXml(videoNode["FileConfiguration"], version, FileConfigModeEnum.Trigger);
    }

    /// <summary>
    /// Compares id, name, active flag, both times, start trigger and file configuration in that
    /// order, and stops at the first difference.
    /// </summary>
    public virtual bool IsSame(ImageTriggerChannelConfiguration channel)
    {
      if (channel == null)
      {
        return false;
      }

      if (Id != channel.Id)
      {
        return false;
      }

      if (Name != channel.Name)
      {
        return false;
      }

      if (Active != channel.Active)
      {
        return false;
      }

      if (preTriggerTime != channel.PreTriggerTime)
      {
        return false;
      }

      if (triggerDeadTime != channel.TriggerDeadTime)
      {
        return false;
      }

      if (!StartTrigger.IsSame(channel.StartTrigger))
      {
        return false;
      }

      if (!fileConfig.IsSame(channel.fileConfig))
      {
        return false;
      }

      return true;
    }
    #endregion

    #region IComparable Members

    /// <summary>
    /// Sorting a list of channels orders them by signal id alone.
    /// </summary>
    public int CompareTo(ImageTriggerChannelConfiguration other)
    {
      return id.CompareTo(other.id);
    }

    #endregion
  }
}
