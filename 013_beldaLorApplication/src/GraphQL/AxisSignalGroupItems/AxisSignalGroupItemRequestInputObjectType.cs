using beldaLor.Domain.Entities.AxisSignalGroupItems;
using beldaLor.Domain.Repositories;
using beldaLor.Domain.Services;
using beldaLor.Infrastructure.Authentication.Authentication;

namespace beldaLor.Application.GraphQL.AxisSignalGroupItems;

/// <summary>
/// Generic base for min and max item input types, restricted to AxisSignalGroupItemRequest
/// subtypes.
/// </summary>
public abstract class AxisSignalGroupItemRequestInputObjectType<TAxisSignalGroupItemRequest>
	: EntityRequestInputObjectType<TAxisSignalGroupItemRequest>
	where TAxisSignalGroupItemRequest : AxisSignalGroupItemRequest;
