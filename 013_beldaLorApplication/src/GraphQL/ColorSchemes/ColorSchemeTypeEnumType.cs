/*
 * Exposes the ColorSchemeType enum as a GraphQL enum type. Implicit binding adds every enum member
 * as a schema value.
 */
using System.Diagnostics.CodeAnalysis;
using HotChocolate.Types;
using beldaLor.Domain.Entities;

namespace beldaLor.Application.GraphQL.ColorSchemes;

public sealed class ColorSchemeTypeEnumType : EnumType<ColorSchemeType>
{
	protected override void Configure(IEnumTypeDescriptor<ColorSchemeType> descriptor)
	{
		descriptor.BindValues(BindingBehavior.Implicit);
	}
}
