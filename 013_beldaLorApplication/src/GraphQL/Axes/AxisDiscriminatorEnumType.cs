/*
 * Exposes the AxisDiscriminator enum as a GraphQL enum type. Implicit binding adds every enum
 * member as a schema value.
 */
using System.Diagnostics.CodeAnalysis;
using HotChocolate.Types;
using beldaLor.Domain.Entities.Axes;

namespace beldaLor.Application.GraphQL.Axes;

public sealed class AxisDiscriminatorEnumType : EnumType<AxisDiscriminator>
{
	protected override void Configure(IEnumTypeDescriptor<AxisDiscriminator> descriptor)
	{
		descriptor.BindValues(BindingBehavior.Implicit);
	}
}
