/*
 * Holds no state or members; it is created through its parameterless constructor alone.
 */
namespace beldaLor.Application.GraphQL.TileDatasources;

public sealed class TileDatasourceMutation
{
    public TileDatasourceMutation()
    {
    }
}
