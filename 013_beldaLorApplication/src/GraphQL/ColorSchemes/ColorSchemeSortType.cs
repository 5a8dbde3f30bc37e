/*
 * GraphQL sort input type for ColorScheme, with fields inferred by HotChocolate.
 */
using HotChocolate.Data.Sorting;
using beldaLor.Domain.Entities;

namespace beldaLor.Application.GraphQL.ColorSchemes;

public sealed class ColorSchemeSortType : SortInputType<ColorScheme>;
