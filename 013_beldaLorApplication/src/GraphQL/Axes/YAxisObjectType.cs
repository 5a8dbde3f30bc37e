/*
 * GraphQL object type for YAxis. Configure adds nothing beyond the shared axis configuration of
 * its base.
 */
using HotChocolate.Types;
using beldaLor.Domain.Entities.Axes;

namespace beldaLor.Application.GraphQL.Axes;

public sealed class YAxisObjectType : AxisObjectType<YAxis>
{
	protected override void Configure(IObjectTypeDescriptor<YAxis> descriptor)
	{
		base.Configure(descriptor);
	}
}
