/*
 * GraphQL object type for ColorAxis. Configure adds nothing beyond the shared axis configuration
 * of its base.
 */
using HotChocolate.Types;
using beldaLor.Domain.Entities.Axes;

namespace beldaLor.Application.GraphQL.Axes;

public sealed class ColorAxisObjectType : AxisObjectType<ColorAxis>
{
	protected override void Configure(IObjectTypeDescriptor<ColorAxis> descriptor)
	{
		base.Configure(descriptor);
	}
}
