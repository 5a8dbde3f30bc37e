// Stand-in for Serenity.Data's query types: written from what this back end calls, not from the
// library.
namespace Serenity.Data
{
    /// <summary>A condition of a WHERE clause.</summary>
    public abstract class BaseCriteria
    {
    }

    /// <summary>A SELECT statement.</summary>
    public class SqlQuery
    {
    }

    /// <summary>An UPDATE statement.</summary>
    public class SqlUpdate
    {
    }
}
