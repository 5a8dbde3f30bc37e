/*
 * Names a configuration built from two paths, LstPath and PdoPath. Validation requires the name
 * and both paths to be non-blank, while Comment is optional.
 */
using System.ComponentModel.DataAnnotations;

namespace beldaLor.Database.Entities
{
    public class PdcConfiguration
    {
        #region Properties
        public int Id { get; set; }

        [Required(AllowEmptyStrings = false)]
        public string LstPath { get; set; }

        [Required(AllowEmptyStrings = false)]
        public string PdoPath { get; set; }

        [Required(AllowEmptyStrings = false)]
        public string Name { get; set; }

        public string Comment { get; set; }
        #endregion
    }
}
