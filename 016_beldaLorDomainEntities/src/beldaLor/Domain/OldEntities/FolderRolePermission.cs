#nullable disable
using System.ComponentModel.DataAnnotations;

namespace beldaLor.Domain.OldEntities
{
    /// <summary>
    /// Specifies an access level to a <see cref="Folder"/> for any <see cref="User"/> 
    /// that <b>is member</b> of the specified <see cref="Role"/>
    /// </summary>
    public class FolderRolePermission : IKeyedEntity
    {
        [Key]
        public int Id { get; set; }

        public int FolderId { get; set; }
        /// <summary>
        /// Only ids are stored. There are no navigation properties to the Folder or the Role.
        /// </summary>
        public int RoleId { get; set; }

        public AccessLevel Access { get; set; }
    }
}
