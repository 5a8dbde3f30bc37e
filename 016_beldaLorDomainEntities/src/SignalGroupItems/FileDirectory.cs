/*
 * Signal group for a directory. Besides the name and sync key, it stores the Key and FullName
 * given at construction and has no other fields.
 */
namespace beldaLor.Domain.Entities.SignalGroupItems;

public sealed class FileDirectory : SignalGroup
{
  #region Properties

  public string FullName { get; set; }
  #endregion Properties

  #region Constructors

  public FileDirectory() : this(Guid.Empty, string.Empty, string.Empty, string.Empty, string.Empty)
  {
  }

  public FileDirectory(Guid id, string name, string syncKey, string key, string fullName) : 
    base(id, SignalGroupItemDiscriminator.FileDirectory, name, syncKey)
  {
    Key = key;
    FullName = fullName;
  }

  #endregion Constructors
}
