/*
 * Folder node in the folder tree. It holds child FolderItems plus per-user and per-role permission
 * lists, and all three start empty. Access, DeclaredAccess and DerivedAccess are kept as separate
 * values and all start as Unknown; nothing here computes one from another.
 */
using beldaLor.Domain.OldEntities;

namespace beldaLor.Domain.Entities.FolderItems;

public sealed class Folder : FolderItem
{
  #region Constructors

  public Folder() : this(Guid.Empty, string.Empty)
  {
  }

  public Folder(Guid id, string name) : base(id, FolderItemDiscriminator.Folder, name)
  {
    FolderItems = new List<FolderItem>();
    UserPermissions = new List<FolderUserPermission>();
    RolePermissions = new List<FolderRolePermission>();
    Access = AccessLevel.Unknown;
    DeclaredAccess = AccessLevel.Unknown;
    DerivedAccess = AccessLevel.Unknown;
  }
  #endregion Constructors

  #region Properties

  public IList<FolderItem> FolderItems { get; set; }
  public IList<FolderUserPermission> UserPermissions { get; set; }
  public IList<FolderRolePermission> RolePermissions { get; set; }
  public AccessLevel Access { get; set; }
  public AccessLevel DeclaredAccess { get; set; }
  public AccessLevel DerivedAccess { get; set; }

  #endregion Properties
}
