/*
 * Signal addressed by Key plus a module number and a channel number, with the x type and data type
 * chosen by the caller.
 */
namespace beldaLor.Domain.Entities.SignalGroupItems;

public sealed class DatFileSignal : Signal
{
  #region Constructor

  public DatFileSignal() : this(Guid.Empty, string.Empty, string.Empty, XType.Time, DataType.Object, string.Empty, 0, 0)
  {
  }

  public DatFileSignal(Guid id, string name, string syncKey, XType xType, DataType dataType, string key, int moduleNumber, int channelNumber) :
    base(id, SignalGroupItemDiscriminator.DatFileSignal, name, syncKey, xType, dataType)
  {
    Key = key;
    ModuleNumber = moduleNumber;
    ChannelNumber = channelNumber;
  }

  #endregion Constructor

  #region Properties

  public int ModuleNumber { get; set; }
  /// <summary>
  /// ChannelNumber is a long although the constructor takes an int. Constructed values widen
  /// without loss, and later assignments can go beyond the int range.
  /// </summary>
  public long ChannelNumber { get; set; }

  #endregion Properties
}
