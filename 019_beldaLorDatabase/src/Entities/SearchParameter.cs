/*
 * Holds one user-entered value pair for a Search, optionally tied to the DataSourceExpression it
 * fills. ValueFrom and ValueTo stay strings whatever the expression's DataType.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace beldaLor.Database.Entities
{
    [Table("IwvSearchParameter")]
    public class SearchParameter
    {
        [Key]
        public int Id { get; set; }

        public string ValueFrom { get; set; }

        public string ValueTo { get; set; }


        public virtual Search Search { get; set; }
        public int SearchId { get; set; }


        public virtual DataSourceExpression DataSourceExpression { get; set; }
        public int? DataSourceExpressionId { get; set; }


        public bool IsActive { get; set; }
    }
}
