/*
 * Binds Subscription as a GraphQL object type; Configure adds no explicit fields of its own.
 */
namespace beldaLor.Application.GraphQL;

public sealed class SubscriptionObjectType
    : ObjectType<Subscription>
{
    protected override void Configure(IObjectTypeDescriptor<Subscription> descriptor)
    {
    }
}
