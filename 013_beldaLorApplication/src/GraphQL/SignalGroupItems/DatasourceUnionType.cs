/*
 * Declares a GraphQL union type for data sources with no Configure override.
 */
using HotChocolate.Types;

namespace beldaLor.Application.GraphQL.SignalGroupItems;

public sealed class DatasourceUnionType : UnionType
{
}
