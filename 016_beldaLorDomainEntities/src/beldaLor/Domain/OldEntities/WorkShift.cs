/*
 * Defines a named work shift pattern with an int key, an optional Guid, a TimeSpan start, a
 * TimeSpan duration and a NumberShifts count.
 */
#nullable disable
using System;
using System.ComponentModel.DataAnnotations;

namespace beldaLor.Domain.OldEntities
{
    public class WorkShift : IKeyedEntity
    {
        [Key]
        public int Id { get; set; }
        public Guid? Guid { get; set; }
        public string? Name { get; set; }
        public TimeSpan StartTime { get; set; }
        public TimeSpan Duration { get; set; }
        public int NumberShifts { get; set; }
    }
}
