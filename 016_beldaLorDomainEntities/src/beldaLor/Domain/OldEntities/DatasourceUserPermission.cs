#nullable disable
using System.ComponentModel.DataAnnotations;

namespace beldaLor.Domain.OldEntities
{
    /// <summary>
    /// Specifies an access level to a <see cref="Datasource"/> for a specific <see cref="User"/>.
    /// </summary>
    public class DatasourceUserPermission : IKeyedEntity
    {
        [Key]
        public int Id { get; set; }

        public int DatasourceId { get; set; }
        /// <summary>
        /// Per-user counterpart of DatasourceRolePermission. It stores only ids and has no
        /// navigation properties.
        /// </summary>
        public int UserId { get; set; }

        public AccessLevel Access { get; set; }
    }
}
