/*
 * GraphQL object type for ZAxis. Configure adds nothing beyond the shared axis configuration of
 * its base.
 */
using HotChocolate.Types;
using beldaLor.Domain.Entities.Axes;

namespace beldaLor.Application.GraphQL.Axes;

public sealed class ZAxisObjectType : AxisObjectType<ZAxis>
{
	protected override void Configure(IObjectTypeDescriptor<ZAxis> descriptor)
	{
		base.Configure(descriptor);
	}
}
