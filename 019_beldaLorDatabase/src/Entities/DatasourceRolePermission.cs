/*
 * Grants one role an access level on one datasource. Access is a free string that validation
 * requires to be non-empty and not whitespace.
 */
using System.ComponentModel.DataAnnotations;

namespace beldaLor.Database.Entities
{
    public class DatasourceRolePermission
    {
        #region Properties
        public int Id { get; set; }

        public int DatasourceId { get; set; }

        public int RoleId { get; set; }

        [Required(AllowEmptyStrings = false)]
        public string Access { get; set; }

        public Datasource Datasource { get; set; }

        public Role Role { get; set; }
        #endregion
    }
}
