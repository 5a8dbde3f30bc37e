/*
 * Signal addressed by Key plus both a numeric ChannelNr and a string ChannelId. Each is stored as
 * given, with no check that the two agree.
 */
namespace beldaLor.Domain.Entities.SignalGroupItems;

public sealed class SegmentFileSignal : Signal
{
  #region Constructor

  public SegmentFileSignal() : this(Guid.Empty, string.Empty, string.Empty, XType.Time, DataType.Object, string.Empty, 0, string.Empty)
  {
  }

  public SegmentFileSignal(Guid id, string name, string syncKey, XType xType, DataType dataType, string key, long channelNr, string channelId) 
    : base(id, SignalGroupItemDiscriminator.SegmentFileSignal, name, syncKey, xType, dataType)
  {
    Key = key;
    ChannelNr = channelNr;
    ChannelId = channelId;
  }

  #endregion Constructor

  #region Properties

  public string ChannelId { get; set; }
  public long ChannelNr { get; set; }
  /// <summary>
  /// The constructor never sets this nullable value, so it stays null until assigned.
  /// </summary>
  public AggregationType? AggregationType { get; set; }

  #endregion Properties
}
