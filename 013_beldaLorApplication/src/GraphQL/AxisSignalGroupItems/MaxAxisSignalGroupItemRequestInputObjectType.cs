/*
 * GraphQL input type for MaxAxisSignalGroupItemRequest. Its Configure override only calls the base
 * configuration shared by the axis signal group item request inputs.
 */
using HotChocolate.Types;
using beldaLor.Domain.Entities.AxisSignalGroupItems;

namespace beldaLor.Application.GraphQL.AxisSignalGroupItems;

public class MaxAxisSignalGroupItemRequestInputObjectType : AxisSignalGroupItemRequestInputObjectType<MaxAxisSignalGroupItemRequest>
{
	protected override void Configure(IInputObjectTypeDescriptor<MaxAxisSignalGroupItemRequest> descriptor)
	{
		base.Configure(descriptor);
	}
}
