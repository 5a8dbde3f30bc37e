/*
 * Datasource that reports DataLevel.Master and ReadingMode.Default. FileSystem and Table report
 * the same pair, so only the discriminator separates these types here.
 */
using beldaLor.Domain.OldEntities;

namespace beldaLor.Domain.Entities.SignalGroupItems;

public sealed class HdEventStore : Datasource
{
  #region Constructor

  public HdEventStore() : this(Guid.Empty, string.Empty)
  {
  }

  public HdEventStore(Guid id, string name) : base(id, SignalGroupItemDiscriminator.HdEventStore, name)
  {
  }

  #endregion Constructor

  #region Methods

  public override DataLevel GetDataLevel() => DataLevel.Master;

  public override ReadingMode GetReadingMode() => ReadingMode.Default;

  #endregion Methods
}
