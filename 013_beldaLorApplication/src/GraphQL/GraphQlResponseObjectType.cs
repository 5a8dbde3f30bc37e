/*
 * Declares the generic output-type base for response classes and binds GraphQlResponse itself
 * through it.
 */
namespace beldaLor.Application.GraphQL;

public sealed class GraphQlResponseObjectType : GraphQlResponseObjectType<GraphQlResponse>
{
    protected override void Configure(IObjectTypeDescriptor<GraphQlResponse> descriptor)
    {
        base.Configure(descriptor);
    }
}

/// <summary>
/// The constraint admits GraphQlResponse and its subclasses, such as FileBrowserResponce, as the
/// type argument.
/// </summary>
public abstract class GraphQlResponseObjectType<TGraphQlResponse>
    : ObjectType<TGraphQlResponse> where TGraphQlResponse : GraphQlResponse
{
}
