/*
 * Root subscription runtime class with no members or state, only a parameterless constructor.
 */
namespace beldaLor.Application.GraphQL;

public sealed class Subscription
{
    public Subscription()
    {
    }
}
