/*
 * Requires an integer Id that can be read and set.
 */
namespace beldaLor.Domain
{
    public interface IKeyedEntity
    {
        int Id { get; set; }
    }
}
