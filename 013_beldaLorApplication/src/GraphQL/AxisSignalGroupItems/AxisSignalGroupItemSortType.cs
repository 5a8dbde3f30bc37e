using HotChocolate.Data.Sorting;
using beldaLor.Domain.Entities.AxisSignalGroupItems;
using beldaLor.Domain.Repositories;
using beldaLor.Domain.Services;
using beldaLor.Infrastructure.Authentication.Authentication;

namespace beldaLor.Application.GraphQL.AxisSignalGroupItems;

/// <summary>
/// Sorting over axis signal group items follows HotChocolate's default sort conventions.
/// </summary>
public sealed class AxisSignalGroupItemSortType : SortInputType<AxisSignalGroupItem>;
