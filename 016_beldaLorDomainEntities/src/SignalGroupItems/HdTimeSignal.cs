/*
 * Signal addressed by Key plus a group number and a channel number. HdTimeSignalType starts as Raw
 * whichever constructor is used.
 */
namespace beldaLor.Domain.Entities.SignalGroupItems;

public sealed class HdTimeSignal : Signal
{
  #region Constructor

  /// <summary>
  /// new Guid() equals Guid.Empty, so this constructor matches the other parameterless
  /// constructors.
  /// </summary>
  public HdTimeSignal() : this(new Guid(), string.Empty, string.Empty, XType.Time, DataType.Object, string.Empty, 0, 0)
  {
  }

  public HdTimeSignal(Guid id, string name, string syncKey, XType xType, DataType dataType, string key, int channelNumber, int groupNumber)
    : base(id, SignalGroupItemDiscriminator.HdTimeSignal, name, syncKey, xType, dataType)
  {
    Key = key;
    ChannelNumber = channelNumber;
    GroupNumber = groupNumber;
    HdTimeSignalType = HdTimeSignalType.Raw;
  }

  #endregion Constructor

  #region Properties

  public int GroupNumber { get; set; }
  public int ChannelNumber { get; set; }
  public HdTimeSignalType HdTimeSignalType { get; set; }

  #endregion Properties
}
