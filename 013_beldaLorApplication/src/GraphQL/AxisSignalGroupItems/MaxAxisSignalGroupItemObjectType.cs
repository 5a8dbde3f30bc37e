/*
 * GraphQL object type for MaxAxisSignalGroupItem. Configure only applies the shared configuration
 * of its base, adding nothing of its own.
 */
using HotChocolate.Types;
using beldaLor.Domain.Entities.AxisSignalGroupItems;

namespace beldaLor.Application.GraphQL.AxisSignalGroupItems;

public sealed class MaxAxisSignalGroupItemObjectType : AxisSignalGroupItemObjectType<MaxAxisSignalGroupItem>
{
	protected override void Configure(IObjectTypeDescriptor<MaxAxisSignalGroupItem> descriptor)
	{
		base.Configure(descriptor);
	}
}
