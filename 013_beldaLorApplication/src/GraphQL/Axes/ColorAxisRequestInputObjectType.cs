/*
 * GraphQL input type for ColorAxisRequest. Its Configure override only calls the base
 * configuration shared by all axis request inputs.
 */
using HotChocolate.Types;
using beldaLor.Domain.Entities.Axes;

namespace beldaLor.Application.GraphQL.Axes;

public class ColorAxisRequestInputObjectType : AxisRequestInputObjectType<ColorAxisRequest>
{
	protected override void Configure(IInputObjectTypeDescriptor<ColorAxisRequest> descriptor)
	{
		base.Configure(descriptor);
	}
}
