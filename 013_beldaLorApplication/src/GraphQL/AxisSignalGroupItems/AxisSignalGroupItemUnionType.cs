/*
 * GraphQL union type for axis signal group items, declared with an empty body.
 */
using HotChocolate.Types;
using beldaLor.Domain.Entities.AxisSignalGroupItems;

namespace beldaLor.Application.GraphQL.AxisSignalGroupItems;

public sealed class AxisSignalGroupItemUnionType : UnionType;
