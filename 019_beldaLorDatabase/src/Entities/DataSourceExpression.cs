/*
 * Defines one filterable column of a search template (the column, its value type and its
 * comparison operator) plus the enums it uses. Each expression belongs to an ExpressionGroup and
 * is referenced by the SearchParameters that carry user-entered values.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace beldaLor.Database.Entities
{
    public enum DataType
    {
        Unknown,

        String,

        Int,

        Bool,

        Float,

        DateTime
    }
    
    public enum Operator
    {
        Equal,

        NotEqual,

        LessThan,

        LessOrEqual,

        GreaterThan,

        GreaterOrEqual,

        Between,

        InList
    }

    /// <summary>
    /// Mapped to the IwvDataSourceExpression table. The non-nullable ExpressionGroupId is the
    /// required foreign key behind ExpressionGroup.
    /// </summary>
    [Table("IwvDataSourceExpression")]
    public class DataSourceExpression
    {
        [Key]
        public int Id { get; set; }

        public string Field { get; set; }
        public DataType DataType { get; set; }
        public string Alias { get; set; }

        public Operator Operator { get; set; }

        /// <summary>
        /// control type to allow the user to enter the value for this expression
        /// </summary>
        public string Control { get; set; }


        public virtual ICollection<SearchParameter> SearchParameters { get; } = new List<SearchParameter>();

        public virtual ExpressionGroup ExpressionGroup { get; set; }
        public int ExpressionGroupId { get; set; }
    }
}
