/*
 * Models a tree of folders: ParentId and Parent point up and Children points down. Each folder
 * also lists its dashboards and the role and user permissions on it. Name must be non-blank under
 * validation.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace beldaLor.Database.Entities
{
    public class Folder
    {
        #region Properties
        public int Id { get; set; }

        [Required(AllowEmptyStrings = false)]
        public string Name { get; set; }

        public string ImagePath { get; set; }

        public int? ParentId { get; set; }
               
        public Folder Parent { get; set; }

        public List<Folder> Children { get; set; }

        public List<Dashboard> Dashboards { get; set; }

        public List<FolderRolePermission> RolePermissions { get; set; }

        public List<FolderUserPermission> UserPermissions { get; set; }
        #endregion
    }
}
