/*
 * Records one field name chosen for a Visualization. The non-nullable VisualizationId ties each
 * row to exactly one visualization.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace beldaLor.Database.Entities
{
    [Table("IwvSelectedField")]
    public class SelectedField
    {
        [Key]
        public int Id { get; set; }

        public string Name { get; set; }


        public Visualization Visualization { get; set; }
        public int VisualizationId { get; set; }
    }
}
