/*
 * GraphQL sort input type for Axis, with fields inferred by HotChocolate.
 */
using HotChocolate.Data.Sorting;
using beldaLor.Domain.Entities.Axes;

namespace beldaLor.Application.GraphQL.Axes;

public sealed class AxisSortType : SortInputType<Axis>;
