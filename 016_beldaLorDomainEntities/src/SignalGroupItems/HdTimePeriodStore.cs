/*
 * Datasource that is Hidden from construction. It is the only datasource shown that reports
 * ReadingMode.TimePeriodData, and its Continuous data level is shared with HdTimeStore.
 */
using beldaLor.Domain.OldEntities;

namespace beldaLor.Domain.Entities.SignalGroupItems;

public sealed class HdTimePeriodStore : Datasource
{
  #region Constructor

  public HdTimePeriodStore() : this(Guid.Empty, string.Empty)
  {
  }

  public HdTimePeriodStore(Guid id, string name) : base(id, SignalGroupItemDiscriminator.HdTimePeriodStore, name)
  {
    Hidden = true;
  }

  #endregion Constructor

  #region Methods

  public override DataLevel GetDataLevel() => DataLevel.Continuous;

  public override ReadingMode GetReadingMode() => ReadingMode.TimePeriodData;

  #endregion Methods
}
