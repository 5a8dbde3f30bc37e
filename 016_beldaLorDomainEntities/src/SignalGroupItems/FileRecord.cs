/*
 * Signal group for one file that stores Key, Extension and FullName separately. Nothing here
 * derives Extension from FullName; each value is stored as given.
 */
namespace beldaLor.Domain.Entities.SignalGroupItems;

public sealed class FileRecord : SignalGroup
{
  #region Properties

  public string Extension { get; set; }
  public string FullName { get; set; }
  #endregion Properties

  #region Constructors

  public FileRecord() : this(Guid.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty)
  {
  }

  public FileRecord(Guid id, string name, string syncKey, string key, string extension, string fullName) : 
    base(id, SignalGroupItemDiscriminator.FileRecord, name, syncKey)
  {
    Key = key;
    Extension = extension;
    FullName = fullName;
  }

  #endregion Constructors
}
