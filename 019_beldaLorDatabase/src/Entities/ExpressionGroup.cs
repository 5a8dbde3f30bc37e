/*
 * Groups DataSourceExpressions under one SearchTemplate through the required SearchTemplateId key.
 * The And flag is stored per group. The collection starts empty, so it is never null on a new
 * instance.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace beldaLor.Database.Entities
{
    [Table("IwvExpressionGroup")]
    public class ExpressionGroup
    {
        [Key]
        public int Id { get; set; }

        public string Title { get; set; }
        public bool And { get; set; }


        public virtual ICollection<DataSourceExpression> DataSourceExpressions { get; } = new List<DataSourceExpression>();


        public virtual SearchTemplate SearchTemplate { get; set; }
        public int SearchTemplateId { get; set; }
    }
}
