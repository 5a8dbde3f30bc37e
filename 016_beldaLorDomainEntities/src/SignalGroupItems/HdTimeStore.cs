/*
 * Datasource that reports DataLevel.Continuous with ReadingMode.Default. HdTimePeriodStore shares
 * the data level but not the reading mode, and it also sets Hidden.
 */
using beldaLor.Domain.OldEntities;

namespace beldaLor.Domain.Entities.SignalGroupItems;

public sealed class HdTimeStore : Datasource
{
  #region Constructor

  public HdTimeStore() : this(Guid.Empty, string.Empty)
  {
  }

  public HdTimeStore(Guid id, string name) : base(id, SignalGroupItemDiscriminator.HdTimeStore, name)
  {
  }

  #endregion Constructor

  #region Methods

  public override DataLevel GetDataLevel() => DataLevel.Continuous;

  public override ReadingMode GetReadingMode() => ReadingMode.Default;

  #endregion Methods
}
