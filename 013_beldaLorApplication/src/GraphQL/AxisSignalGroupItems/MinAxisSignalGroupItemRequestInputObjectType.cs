/*
 * GraphQL input type for MinAxisSignalGroupItemRequest. Its Configure override only calls the base
 * configuration shared by the axis signal group item request inputs.
 */
using HotChocolate.Types;
using beldaLor.Domain.Entities.AxisSignalGroupItems;

namespace beldaLor.Application.GraphQL.AxisSignalGroupItems;

public class MinAxisSignalGroupItemRequestInputObjectType : AxisSignalGroupItemRequestInputObjectType<MinAxisSignalGroupItemRequest>
{
	protected override void Configure(IInputObjectTypeDescriptor<MinAxisSignalGroupItemRequest> descriptor)
	{
		base.Configure(descriptor);
	}
}
