/*
 * Grants one user an access level on one folder. Access must be a non-blank string, and both ids
 * are required.
 */
using System.ComponentModel.DataAnnotations;

namespace beldaLor.Database.Entities
{
    public class FolderUserPermission
    {
        #region Properties
        public int Id { get; set; }

        public int FolderId { get; set; }

        public int UserId { get; set; }

        [Required(AllowEmptyStrings = false)]
        public string Access { get; set; }

        public Folder Folder { get; set; }

        public User User { get; set; }
        #endregion
    }
}
