/*
 * One column name and its new value, both strings, inside a DataUpdateRequest.
 */
namespace beldaLor.Domain.Entities;

public class UpdatedData
{
    public UpdatedData(string columnName, string value)
    {
        this.ColumnName = columnName;
        this.Value = value;
    }

    public string ColumnName { get; set; }

    public string Value { get; set; }
}
