/*
 * GraphQL input type for ZAxisRequest. Its Configure override only calls the base configuration
 * shared by all axis request inputs.
 */
using HotChocolate.Types;
using beldaLor.Domain.Entities.Axes;

namespace beldaLor.Application.GraphQL.Axes;

public class ZAxisRequestInputObjectType : AxisRequestInputObjectType<ZAxisRequest>
{
	protected override void Configure(IInputObjectTypeDescriptor<ZAxisRequest> descriptor)
	{
		base.Configure(descriptor);
	}
}
