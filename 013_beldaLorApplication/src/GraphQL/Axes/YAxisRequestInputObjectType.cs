/*
 * GraphQL input type for YAxisRequest. Its Configure override only calls the base configuration
 * shared by all axis request inputs.
 */
using HotChocolate.Types;
using beldaLor.Domain.Entities.Axes;

namespace beldaLor.Application.GraphQL.Axes;

public class YAxisRequestInputObjectType : AxisRequestInputObjectType<YAxisRequest>
{
	protected override void Configure(IInputObjectTypeDescriptor<YAxisRequest> descriptor)
	{
		base.Configure(descriptor);
	}
}
