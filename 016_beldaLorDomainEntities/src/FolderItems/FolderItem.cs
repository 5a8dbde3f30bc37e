/*
 * Abstract base for folder tree entries, storing the discriminator and Name passed in by
 * subclasses. FolderId and Folder point to the containing folder. FolderId is nullable, so an item
 * can exist without a parent folder.
 */
namespace beldaLor.Domain.Entities.FolderItems;

public abstract class FolderItem : Entity
{
  #region Constructor

  public FolderItem(Guid id, FolderItemDiscriminator folderItemDiscriminator, string name) : base(id)
  {
    FolderItemDiscriminator = folderItemDiscriminator;
    Name = name;
  }

  #endregion Constructor

  #region Properties

  public FolderItemDiscriminator FolderItemDiscriminator { get; set; }
  public string Name { get; set; }
  public string? ImagePath { get; set; }
  public string? DerivedImagePath { get; set; }
  public Guid? FolderId { get; set; }
  public Folder Folder { get; set; }

  #endregion Properties
}
