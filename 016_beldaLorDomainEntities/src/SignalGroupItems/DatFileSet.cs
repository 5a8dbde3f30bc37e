/*
 * Datasource that reports DataLevel.Detail and ReadingMode.Default. It carries no state of its own
 * beyond what the Datasource base holds.
 */
using beldaLor.Domain.OldEntities;

namespace beldaLor.Domain.Entities.SignalGroupItems;

public sealed class DatFileSet : Datasource
{
  #region Constructor

  public DatFileSet() : this(Guid.Empty, string.Empty)
  {
  }

  public DatFileSet(Guid id, string name) : base(id, SignalGroupItemDiscriminator.DatFileSet, name)
  {
  }

  #endregion Constructor

  #region Methods

  public override DataLevel GetDataLevel() => DataLevel.Detail;

  public override ReadingMode GetReadingMode() => ReadingMode.Default;

  #endregion Methods
}
