#nullable disable
using System.ComponentModel.DataAnnotations;

namespace beldaLor.Domain.OldEntities
{
    /// <summary>
    /// Specifies an access level to a <see cref="Folder"/> for a specific <see cref="User"/>.
    /// </summary>
    public class FolderUserPermission : IKeyedEntity
    {
        [Key]
        public int Id { get; set; }

        public int FolderId { get; set; }
        /// <summary>
        /// Per-user counterpart of FolderRolePermission. It holds only ids and no navigation
        /// properties.
        /// </summary>
        public int UserId { get; set; }

        public AccessLevel Access { get; set; }
    }
}
