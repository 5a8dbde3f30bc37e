/*
 * Signal for a file attribute addressed by Key. Its x type is fixed to Time, and only the data
 * type is passed in.
 */
namespace beldaLor.Domain.Entities.SignalGroupItems;

public sealed class FileProperty : Signal
{
  #region Constructor

  public FileProperty() : this(Guid.Empty, string.Empty, string.Empty, DataType.Object, string.Empty)
  {
  }

  public FileProperty(Guid id, string name, string syncKey, DataType dataType, string key) :
    base(id, SignalGroupItemDiscriminator.FileProperty, name, syncKey, XType.Time, dataType)
  {
    Key = key;
  }

  #endregion Constructor
}
