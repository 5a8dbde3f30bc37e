/*
 * Declares the generic input-type base for request classes and binds GraphQlRequest itself through
 * it.
 */
namespace beldaLor.Application.GraphQL;

public sealed class GraphQlRequestInputObjectType : ApiRequestInputObjectType<GraphQlRequest>
{
    protected override void Configure(IInputObjectTypeDescriptor<GraphQlRequest> descriptor)
    {
        base.Configure(descriptor);
    }
}

/// <summary>
/// The constraint limits the type argument to GraphQlRequest and its subclasses.
/// </summary>
public abstract class ApiRequestInputObjectType<TApiRequest>
    : InputObjectType<TApiRequest> where TApiRequest : GraphQlRequest
{
}
