/*
 * Generic base for the GraphQL input types of the axis signal group item request classes.
 */
using beldaLor.Domain.Entities.AxisSignalGroupItems;

namespace beldaLor.Application.GraphQL.AxisSignalGroupItems;

public abstract class AxisSignalGroupItemRequestInputObjectType<TAxisSignalGroupItemRequest>
	: EntityRequestInputObjectType<TAxisSignalGroupItemRequest>
	where TAxisSignalGroupItemRequest : AxisSignalGroupItemRequest;
