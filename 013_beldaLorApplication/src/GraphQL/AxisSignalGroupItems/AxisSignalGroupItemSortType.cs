/*
 * GraphQL sort input type for AxisSignalGroupItem, with fields inferred by HotChocolate.
 */
using HotChocolate.Data.Sorting;
using beldaLor.Domain.Entities.AxisSignalGroupItems;

namespace beldaLor.Application.GraphQL.AxisSignalGroupItems;

public sealed class AxisSignalGroupItemSortType : SortInputType<AxisSignalGroupItem>;
