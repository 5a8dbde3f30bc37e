/*
 * GraphQL object type for XAxis. Configure only applies the shared axis configuration of its base,
 * adding nothing of its own.
 */
using HotChocolate.Types;
using beldaLor.Application.GraphQL.AxisSignalGroupItems;
using beldaLor.Domain.Entities.Axes;

namespace beldaLor.Application.GraphQL.Axes;

public sealed class XAxisObjectType : AxisObjectType<XAxis>
{
	protected override void Configure(IObjectTypeDescriptor<XAxis> descriptor)
	{
		base.Configure(descriptor);
	}
}
