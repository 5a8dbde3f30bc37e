/*
 * Datasource that reports DataLevel.Master with ReadingMode.Default. Unlike the other datasources
 * shown, it is not sealed, so a subclass may override both answers.
 */
using beldaLor.Domain.OldEntities;

namespace beldaLor.Domain.Entities.SignalGroupItems;

public class FileSystem : Datasource
{
  #region Constructor

  public FileSystem() : this(Guid.Empty, string.Empty)
  {
  }

  public FileSystem(Guid id, string name) : base(id, SignalGroupItemDiscriminator.FileSystem, name)
  {
  }

  #endregion Constructor

  #region Methods

  public override DataLevel GetDataLevel() => DataLevel.Master;

  public override ReadingMode GetReadingMode() => ReadingMode.Default;

  #endregion Methods
}
