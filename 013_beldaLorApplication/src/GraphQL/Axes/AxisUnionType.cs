/*
 * GraphQL union type for axes, declared with an empty body.
 */
using HotChocolate.Types;
using beldaLor.Domain.Entities.Axes;

namespace beldaLor.Application.GraphQL.Axes;

public sealed class AxisUnionType : UnionType;
