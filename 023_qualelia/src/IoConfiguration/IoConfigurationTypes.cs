/*
 * Holds enums for custom technostring formatting, signal naming, signal tree images and
 * technostring interface kinds, plus the settings contract for a technostring interface, which
 * saves to and loads from XML and compares itself with another for shared hardware or interface
 * equality.
 */
using System.Xml;

namespace qualelia.IoConfiguration
{
  public enum CustomTechnoFormatType
  {
    Number,
    Ascii,
    String
  }

  public enum CustomTechnoPlusSign
  {
    ShowSpace,
    ShowPlus,
    DoNotShow
  }

  public enum CustomTechnoType
  {
    Text,
    Signal,
    Techno
  }

  /// <summary>
  /// Settings of a technostring interface.
  /// </summary>
  public interface ITechnoItfSettings
  {
    /// <summary>
    /// Both persistence methods work against a parent XmlNode rather than a whole document.
    /// </summary>
    void SaveToXml(XmlNode pParent);
    void LoadFromXml(XmlNode pParent);
    bool UseSameHardware(ITechnoItfSettings itf2);
    bool IsInterfaceEqual(ITechnoItfSettings itf2);
  }

  public enum SignalNameMode
  {
    Default,
    Comment1,
    Comment2
  }

  /// <summary>
  /// Image indices used in the signal tree.
  /// </summary>
  public enum SignalTreeImages
  {
    Analog = 0,
    Digital = 1,
    Group = 2,
    Error = 23,
    TechnoString = 46,
    TechnoSection = 48,
    Connector = 50,
    ErrorMsg = 52,
    WarningMsg = 53,
    InfoMsg = 54,
    DebugMsg = 55,
    Running = 59,
    Stopped = 60,
    Module = 62,
    Vector = 112,
    Camera = 118,
    File = 163,
    InfoField = 164,
    Inspectra = 166,
    PQU = 209,
    InvalidAnalog = 227,
    InvalidDigital = 228,
    InvalidCamera = 229
  }

  /// <summary>
  /// Members have no explicit values, so they number from 0 in declaration order; reordering or
  /// inserting changes the stored numbers.
  /// </summary>
  public enum TechnostringInterfaceType
  {
    COM,
    TCPIP,
    Text,
    RM,
    Simadyn_D,
    TDC,
    OPC,
    ScramNet,
    Eip,
    Custom,
    QPanel,
    BachmannM1,
    S7Analyzer,
    ShiftRegister
  }
}  // namespace qualelia.IoConfiguration
