/*
 * Grants one user an access level on one datasource. Access follows the same rule: validation
 * rejects null, empty and whitespace-only strings.
 */
using System.ComponentModel.DataAnnotations;

namespace beldaLor.Database.Entities
{
    public class DatasourceUserPermission
    {
        #region Properties
        public int Id { get; set; }

        public int DatasourceId { get; set; }

        public int UserId { get; set; }

        [Required(AllowEmptyStrings = false)]
        public string Access { get; set; }

        public Datasource Datasource { get; set; }

        public User User { get; set; }
        #endregion
    }
}
