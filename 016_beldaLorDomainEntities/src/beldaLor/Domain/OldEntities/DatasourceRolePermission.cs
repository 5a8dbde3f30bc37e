#nullable disable
using System.ComponentModel.DataAnnotations;

namespace beldaLor.Domain.OldEntities
{
    /// <summary>
    /// Specifies an access level to a <see cref="Datasource"/> for any <see cref="User"/> 
    /// that <b>is member</b> of the specified <see cref="Role"/>
    /// </summary>
    public class DatasourceRolePermission : IKeyedEntity
    {
        [Key]
        public int Id { get; set; }

        public int DatasourceId { get; set; }
        /// <summary>
        /// Only ids are stored, with no navigation properties, so loading this row never loads the
        /// Datasource or the Role.
        /// </summary>
        public int RoleId { get; set; }

        public AccessLevel Access { get; set; }
    }
}
