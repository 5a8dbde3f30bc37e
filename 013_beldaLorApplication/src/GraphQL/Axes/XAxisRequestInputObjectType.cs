/*
 * GraphQL input type for XAxisRequest. Its Configure override only calls the base configuration
 * shared by all axis request inputs.
 */
using HotChocolate.Types;
using beldaLor.Domain.Entities.Axes;

namespace beldaLor.Application.GraphQL.Axes;

public class XAxisRequestInputObjectType : AxisRequestInputObjectType<XAxisRequest>
{
	protected override void Configure(IInputObjectTypeDescriptor<XAxisRequest> descriptor)
	{
		base.Configure(descriptor);
	}
}
