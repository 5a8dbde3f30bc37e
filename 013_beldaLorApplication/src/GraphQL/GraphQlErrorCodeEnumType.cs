/*
 * Publishes each GraphQlErrorCode member as a GraphQL enum value through implicit binding.
 */
namespace beldaLor.Application.GraphQL;

public sealed class GraphQlErrorCodeEnumType: EnumType<GraphQlErrorCode>
{
    protected override void Configure(IEnumTypeDescriptor<GraphQlErrorCode> descriptor)
    {
        descriptor.BindValues(BindingBehavior.Implicit);
    }
}
