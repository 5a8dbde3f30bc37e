/*
 * Names sort directions, with None as the zero default.
 */
namespace beldaLor.Domain.Entities
{
    public enum OrderDirection
    {
        None,
        Asc,
        Desc
    }
}
