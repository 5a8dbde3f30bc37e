/*
 * Datasource that reports DataLevel.Master with ReadingMode.Default. It has no properties of its
 * own, so its name and identity come from the Datasource base.
 */
using beldaLor.Domain.OldEntities;

namespace beldaLor.Domain.Entities.SignalGroupItems;

public sealed class Table : Datasource
{
  #region Constructor

  public Table() : this(Guid.Empty, string.Empty)
  {
  }

  public Table(Guid id, string name) : base(id, SignalGroupItemDiscriminator.Table, name)
  {
  }

  #endregion Constructor

  #region Methods

  public override DataLevel GetDataLevel() => DataLevel.Master;

  public override ReadingMode GetReadingMode() => ReadingMode.Default;

  #endregion Methods
}
