/*
 * Models a folder tree. Each Folder points to an optional Parent through ParentId and lists its
 * Children and Dashboards, with user and role permission rows attached. The NotMapped image path
 * and access values are left out of the database mapping, so they start at their defaults on each
 * load.
 */
#nullable disable
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace beldaLor.Domain.OldEntities
{
    public class Folder : IKeyedEntity
    {
        [Key]
        public int Id { get; set; }

        public Guid? Guid { get; set; }

        /// <summary>
        /// A null ParentId means the folder has no parent.
        /// </summary>
        public int? ParentId { get; set; }
        public virtual Folder Parent { get; set; }

        public string Name { get; set; }
        public string ImagePath { get; set; }

        [NotMapped]
        public string DerivedImagePath { get; set; } = null;

        [NotMapped]
        public AccessLevel Access { get; set; }
        
        [NotMapped]
        public AccessLevel DeclaredAccess { get; set; }
        
        [NotMapped]
        public AccessLevel DerivedAccess { get; set; }

        public virtual IList<Folder> Children { get; } = new List<Folder>();
        public virtual IList<Dashboard> Dashboards { get; } = new List<Dashboard>();

        /// <summary>
        /// JsonIgnore keeps both permission lists out of Newtonsoft serialization of a folder.
        /// </summary>
        [JsonIgnore]
        public virtual IList<FolderUserPermission> UserPermissions { get; } = new List<FolderUserPermission>();
        
        [JsonIgnore]
        public virtual IList<FolderRolePermission> RolePermissions { get; } = new List<FolderRolePermission>();
    }
}
