/*
 * GraphQL object type for MinAxisSignalGroupItem. Configure only applies the shared configuration
 * of its base, adding nothing of its own.
 */
using HotChocolate.Types;
using beldaLor.Domain.Entities.AxisSignalGroupItems;

namespace beldaLor.Application.GraphQL.AxisSignalGroupItems;

public sealed class MinAxisSignalGroupItemObjectType : AxisSignalGroupItemObjectType<MinAxisSignalGroupItem>
{
	protected override void Configure(IObjectTypeDescriptor<MinAxisSignalGroupItem> descriptor)
	{
		base.Configure(descriptor);
	}
}
