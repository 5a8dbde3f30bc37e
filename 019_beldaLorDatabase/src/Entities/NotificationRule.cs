/*
 * Stores a per-user alert rule attached to a Visualization. Its field, operator and value are all
 * kept as plain strings.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace beldaLor.Database.Entities
{
    public enum NotificationType
    {
        Warning,
        Error,
        Info
    }

    /// <summary>
    /// UserId and VisualizationId are non-nullable, so every rule needs both. Operator here is a
    /// string, not the Operator enum.
    /// </summary>
    [Table("IwvNotificationRule")]
    public class NotificationRule
    {
        [Key]
        public int Id { get; set; }
        public virtual User User { get; set; }
        public int UserId { get; set; }

        public NotificationType Type { get; set; }
        public string Field { get; set; }
        public string Operator { get; set; }
        public string Value { get; set; }


        public virtual Visualization Visualization { get; set; }
        public int VisualizationId { get; set; }
    }
}
