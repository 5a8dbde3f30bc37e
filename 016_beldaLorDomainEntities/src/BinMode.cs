/*
 * Names whether bins are set by their count or by their width.
 */
namespace beldaLor.Domain.Entities
{
    public enum BinMode
    {
        Count,
        Width
    }
}
