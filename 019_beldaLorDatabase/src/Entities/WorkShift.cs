using System.ComponentModel.DataAnnotations;

namespace beldaLor.Database.Entities
{
    /// <summary>
    /// Deleting a work shift clears WorkShiftId on dashboards instead of deleting them.
    /// </summary>
    public class WorkShift
    {
        #region Properties
        public int Id { get; set; }

        [Required(AllowEmptyStrings = false)]
        public string Name { get; set; }
        
        public int NumberShifts { get; set; }

        /// <summary>
        /// value of StartTime is expressed in seconds
        /// </summary>
        public long StartTime { get; set; }
        
        /// <summary>
        /// value of Duration is expressed in seconds
        /// </summary>
        public long Duration { get; set; }
        #endregion
    }
}
