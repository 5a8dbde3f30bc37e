/*
 * GraphQL filter input type for AxisSignalGroupItem, with fields inferred by HotChocolate.
 */
using HotChocolate.Data.Filters;
using beldaLor.Domain.Entities.AxisSignalGroupItems;

namespace beldaLor.Application.GraphQL.AxisSignalGroupItems;

public sealed class AxisSignalGroupItemFilterType : FilterInputType<AxisSignalGroupItem>;
