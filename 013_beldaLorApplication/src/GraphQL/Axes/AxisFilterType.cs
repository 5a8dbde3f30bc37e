/*
 * GraphQL filter input type for Axis, with fields inferred by HotChocolate.
 */
using HotChocolate.Data.Filters;
using beldaLor.Domain.Entities.Axes;

namespace beldaLor.Application.GraphQL.Axes;

public sealed class AxisFilterType : FilterInputType<Axis>;
