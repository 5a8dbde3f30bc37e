namespace beldaLor.Application.GraphQL;

/// <summary>
/// Output type for an object that a mutation hands back as it is, with fields inferred from it.
/// </summary>
public sealed class DataObjectType<TData> : ObjectType<TData>
{
}
