/*
 * Exposes the AxisSignalGroupItemDiscriminator enum as a GraphQL enum type. Implicit binding adds
 * every enum member as a schema value without listing them one by one.
 */
using System.Diagnostics.CodeAnalysis;
using HotChocolate.Types;
using beldaLor.Domain.Entities.AxisSignalGroupItems;

namespace beldaLor.Application.GraphQL.AxisSignalGroupItems;

public sealed class AxisSignalGroupItemDiscriminatorEnumType : EnumType<AxisSignalGroupItemDiscriminator>
{
	protected override void Configure(IEnumTypeDescriptor<AxisSignalGroupItemDiscriminator> descriptor)
	{
		descriptor.BindValues(BindingBehavior.Implicit);
	}
}
