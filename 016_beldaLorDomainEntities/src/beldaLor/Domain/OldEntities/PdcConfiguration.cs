#nullable disable
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace beldaLor.Domain.OldEntities
{
    /// <summary>
    /// Represents the LST file that acts as a pdc configuration file for the plugin qualeliaAnalyzer plugin.
    /// </summary>
    public class PdcConfiguration : IKeyedEntity
    {
        /// <summary>
        /// Id starts at 0, which EF Core treats as an unset int key, so a new configuration gets a
        /// generated key on insert.
        /// </summary>
        [Key]
        public int Id { get; set; } = 0;

        public Guid? Guid { get; set; }

        public string Name { get; set; }

        public string Comment { get; set; }

        public string PdoPath { get; set; }

        /// <summary>
        /// Path relative to the parent folder of the data base file
        /// </summary>
        public string LstPath { get; set; }
    }
}
